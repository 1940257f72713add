using System;

namespace Dravodor.ObslugaKSeF
{
	/// <summary>
	/// Wzorzec IDisposable: klasa pochodna zwalnia swoje zasoby w Dispose(bool).
	/// </summary>
	public abstract class DisposableBase : IDisposable
	{
		protected bool CzyZwolniono { get; private set; }

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			CzyZwolniono = true;
		}
	}
}
