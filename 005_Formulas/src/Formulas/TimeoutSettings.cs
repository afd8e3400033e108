namespace Formulas
{
	using System;

	/// <summary>
	/// The base of the engines behind the components: the timeout, the interrupt, and the error
	/// that an event handler raised while the engine was working.
	/// </summary>
	internal class TimeoutSettings : IEngineCore
	{
		private int timeout = 60;
		private SpreadsheetException pendingError = null;

		public TimeoutSettings()
		{
		}

		public TimeoutSettings(object syncRoot) : base(syncRoot)
		{
		}

		/// <summary>The timeout in seconds; 0 waits without limit.</summary>
		public int GetTimeout()
		{
			return timeout;
		}

		/// <summary>Sets the timeout in seconds.</summary>
		public virtual void Tick(int value)
		{
			if (value < 0)
				throw new SpreadsheetException(102, "The timeout cannot be negative.");
			timeout = value;
		}

		/// <summary>Interrupts the operation in progress.</summary>
		public virtual void Flush()
		{
		}

		/// <summary>
		/// Keeps an error that an event handler raised. The engine goes on with its work and
		/// throws the error when that work is done.
		/// </summary>
		public void ReportError(SpreadsheetException error)
		{
			if (pendingError == null)
				pendingError = error;
		}

		protected internal void ThrowPendingError()
		{
			SpreadsheetException error = pendingError;
			pendingError = null;
			if (error != null)
				throw error;
		}

		public virtual void Dispose()
		{
		}
	}
}
