/*
 * Exception for this module that can carry an error code string next to the message; constructors
 * that take no code leave it null.
 */
using System;

namespace Dravodor.ObslugaKSeF.Units
{
	public class ExceptionObslugaKsef : Exception
	{
		public ExceptionObslugaKsef()
		{ }

		public ExceptionObslugaKsef(string kodBledu, string message) : base(message)
		{
			KodBledu = kodBledu;
		}

		public ExceptionObslugaKsef(string kodBledu, string message, Exception innerException) : base(message, innerException)
		{
			KodBledu = kodBledu;
		}

		public ExceptionObslugaKsef(string message, Exception innerException) : base(message, innerException)
		{
			KodBledu = null;
		}

		public ExceptionObslugaKsef(string message) : base(message)
		{
			KodBledu = null;
		}

		/// <summary>
		/// Read-only once constructed.
		/// </summary>
		public string KodBledu { get; }
	}
}
