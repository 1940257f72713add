/*
 * Disposable type that takes a description, and neither its constructor nor Dispose does anything.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum
{
	public class PomiarCzasu : IDisposable
	{
		public PomiarCzasu(string opis)
		{
		}

		public void Dispose()
		{
		}
	}
}
