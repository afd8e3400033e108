using System.Security.Cryptography;

namespace App.Records
{
	/// <summary>
	/// Base of the engine's symmetric algorithms (Rc4Algorithm): G and o set the key and the IV.
	/// </summary>
	internal abstract class j : SymmetricAlgorithm
	{
		protected void G(byte[] key)
		{
			KeyValue = key;
			KeySizeValue = key.Length * 8;
		}

		protected void o(byte[] iv)
		{
			IVValue = iv;
		}
	}

	/// <summary>
	/// Random bytes for keys and IVs.
	/// </summary>
	internal static class Y
	{
		public static byte[] S(int count)
		{
			byte[] data = new byte[count];
			using (RandomNumberGenerator random = RandomNumberGenerator.Create())
			{
				random.GetBytes(data);
			}
			return data;
		}
	}

	/// <summary>
	/// Common part of the engine's stream-cipher transforms: each call copies the input into the
	/// work buffer cy, lets the subclass run its cipher over it, and copies it out. The flags say
	/// whether the transform takes many blocks at once (dc), can be reused (cu) and is a stream
	/// cipher that needs no padding (cv).
	/// </summary>
	internal abstract class CipherTransform : ICryptoTransform
	{
		protected byte[] cy;

		protected bool dc;

		protected bool cu;

		protected bool cv;

		private byte[] iv;

		private int inputBlockSize;

		private int outputBlockSize;

		protected CipherTransform(byte[] iv, int inputBlockSize, int outputBlockSize, CipherMode mode, PaddingMode padding)
		{
			this.iv = iv;
			this.inputBlockSize = inputBlockSize;
			this.outputBlockSize = outputBlockSize;
		}

		protected abstract void Process();

		public int InputBlockSize { get { return cv ? 1 : inputBlockSize; } }

		public int OutputBlockSize { get { return cv ? 1 : outputBlockSize; } }

		public bool CanTransformMultipleBlocks { get { return dc; } }

		public bool CanReuseTransform { get { return cu; } }

		public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			cy = new byte[inputCount];
			System.Array.Copy(inputBuffer, inputOffset, cy, 0, inputCount);
			Process();
			System.Array.Copy(cy, 0, outputBuffer, outputOffset, inputCount);
			return inputCount;
		}

		public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
		{
			byte[] output = new byte[inputCount];
			TransformBlock(inputBuffer, inputOffset, inputCount, output, 0);
			return output;
		}

		public void Dispose()
		{
			cy = null;
		}
	}

	/// <summary>Base of the encrypting transforms: the subclass encrypts cy in place.</summary>
	internal abstract class x : CipherTransform
	{
		protected x(byte[] iv, int inputBlockSize, int outputBlockSize, CipherMode mode, PaddingMode padding) : base(iv, inputBlockSize, outputBlockSize, mode, padding)
		{
		}

		protected abstract void ProcessEncrypt();

		protected override void Process()
		{
			ProcessEncrypt();
		}
	}

	/// <summary>Base of the decrypting transforms: the subclass decrypts cy in place.</summary>
	internal abstract class r : CipherTransform
	{
		protected r(byte[] iv, int inputBlockSize, int outputBlockSize, CipherMode mode, PaddingMode padding) : base(iv, inputBlockSize, outputBlockSize, mode, padding)
		{
		}

		protected abstract void ProcessDecrypt();

		protected override void Process()
		{
			ProcessDecrypt();
		}
	}
}
