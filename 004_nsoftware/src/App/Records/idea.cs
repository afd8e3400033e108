/*
 * RC4 encryption and decryption exposed as a symmetric-algorithm class. Rc4Algorithm sets key and
 * block sizes and builds a transform from a key. Each transform builds its own 256-entry
 * permutation with CreateKeyState and keeps i and j in a two-int array. It hands the cy buffer to
 * Crypt, which XORs it in place and saves i and j, so the keystream continues across calls. Both
 * directions run the same code.
 */
using System.Security.Cryptography;

namespace App.Records
{
    /// <summary>
    /// This class implements the RC4 algorithm as a symmetric algorithm.
    /// </summary>
    internal class Rc4Algorithm : j
    {
        public Rc4Algorithm() : base()
        {
            // Allows keys of 8 to 2048 bits in 8-bit steps, which is 1 to 256 bytes.
            LegalKeySizesValue = new KeySizes[] { new KeySizes(8, 2048, 8) };
            LegalBlockSizesValue = new KeySizes[] { new KeySizes(8, 2048, 8) };
            BlockSizeValue = 64;
            FeedbackSizeValue = 64;
            KeySizeValue = 128;
            ModeValue = CipherMode.CBC;
            PaddingValue = PaddingMode.None;
        }

        public override void GenerateKey()
        {
            // Requests KeySizeValue / 8 bytes, 16 at the default 128 bits, and passes them to G.
            this.G(Y.S(KeySizeValue / 8));
        }

        public override void GenerateIV()
        {
            this.o(Y.S(FeedbackSizeValue / 8));
        }

        public override ICryptoTransform CreateDecryptor(byte[] key, byte[] iv)
        {
            return new Rc4Decryptor(key, iv, this.ModeValue, this.PaddingValue);
        }

        public override ICryptoTransform CreateEncryptor(byte[] key, byte[] iv)
        {
            return new Rc4Encryptor(key, iv, this.ModeValue, this.PaddingValue);
        }
    }

    /// <summary>
    /// This class implements a CryptoTransform interface for RC4 encryption.
    /// </summary>
    internal sealed class Rc4Encryptor : x
    {
        private int[] keyState;
        private int[] indices;

        internal Rc4Encryptor(byte[] key, byte[] iv, CipherMode mode, PaddingMode padding) :
          base(iv, 8, 8, mode, padding)
        {
            // Each transform owns its permutation and index pair, so transforms built from the
            // same key start at the same keystream position and do not affect each other.
            keyState = Rc4Core.CreateKeyState(key);
            indices = new int[2];
            indices[0] = indices[1] = 0;
            dc = true; cu = true; cv = true;
        }

        protected override void ProcessEncrypt()
        {
            Rc4Core.Crypt(cy, keyState, indices);
        }
    }

    /// <summary>
    /// This class implements a CryptoTransform interface for RC4 decryption.
    /// </summary>
    internal sealed class Rc4Decryptor : r
    {
        private int[] keyState;
        private int[] indices;

        internal Rc4Decryptor(byte[] key, byte[] iv, CipherMode mode, PaddingMode padding) :
          base(iv, 8, 8, mode, padding)
        {
            keyState = Rc4Core.CreateKeyState(key);
            indices = new int[2];
            indices[0] = indices[1] = 0;

            dc = true; cu = true; cv = true;
        }

        protected override void ProcessDecrypt()
        {
            Rc4Core.Apply(cy, keyState, indices);
        }
    }

    /// <summary>
    /// This class implements the RC4 symmetric stream cipher.
    /// </summary>
    internal sealed class Rc4Core : Rc4Algorithm
    {
        internal static int[] CreateKeyState(byte[] key)
        {
            // Initialize RC4 substitution matrix
            int[] state = new int[256];
            int index = 0;
            while (index < 256)
            {
                state[index] = index;
                index++;
            }

            // Populate RC4 substitution matrix
            // Remember, KeyBytes is repeatedly cycled through until all 256 entries are assigned a value.
            int swapIndex = 0;
            int temp = 0;
            index = 0;
            while (index < 256)
            {
                // The key is cycled: with a 5-byte key, positions 0, 5, 10… use key[0]. Bytes past
                // 256 are never read, and an empty key throws DivideByZeroException here.
                swapIndex = (swapIndex + state[index] + key[index % key.Length]) & 255;
                temp = state[index];
                state[index] = state[swapIndex];
                state[swapIndex] = temp;
                index++;
            }
            return state;
        }

        internal static void Crypt(byte[] data, int[] state, int[] indices)
        {
            int i = indices[0];
            int j = indices[1];
            int temp = 0;
            // For each byte: advance i, add state[i] to j, swap the two entries, then XOR the byte
            // with state[(state[i] + state[j]) & 255]. The data is changed in place.
            for (int position = 0; position < data.Length; position++)
            {
                i = (i + 1) & 255;
                j = (j + state[i]) & 255;
                temp = state[i];
                state[i] = state[j];
                state[j] = temp;
                data[position] = (byte)((data[position] ^ state[(state[i] + state[j]) & 255]) & 255);
            }
            // i and j are written back so the next call continues the same keystream.
            indices[0] = i;
            indices[1] = j;
        }


        /// <summary>
        /// XOR with the keystream undoes itself, so this runs Crypt unchanged.
        /// </summary>
        internal static void Apply(byte[] data, int[] state, int[] indices)
        {
            // Encryption and Decryption in RC4 are the same
            Crypt(data, state, indices);
        }
    }
}
