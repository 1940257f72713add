using System;
using System.IO;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace obreRen.eDokumenty
{
	/// <summary>
	/// Strumień .NET (tylko do odczytu) nad strumieniem COM IStream.
	/// </summary>
	public class ComStream : Stream
	{
		private ComTypes.IStream _strumien;

		public ComStream(ComTypes.IStream strumien)
		{
			if (strumien == null)
				throw new ArgumentNullException("strumien");
			_strumien = strumien;
		}

		public override bool CanRead { get { return true; } }
		public override bool CanSeek { get { return true; } }
		public override bool CanWrite { get { return false; } }

		public override long Length
		{
			get
			{
				ComTypes.STATSTG stat;
				_strumien.Stat(out stat, 1);
				return stat.cbSize;
			}
		}

		public override long Position
		{
			get { return Seek(0, SeekOrigin.Current); }
			set { Seek(value, SeekOrigin.Begin); }
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			byte[] bufor = offset == 0 ? buffer : new byte[count];
			IntPtr ile = Marshal.AllocHGlobal(4);
			try
			{
				_strumien.Read(bufor, count, ile);
				int n = Marshal.ReadInt32(ile);
				if (offset != 0)
					Array.Copy(bufor, 0, buffer, offset, n);
				return n;
			}
			finally
			{
				Marshal.FreeHGlobal(ile);
			}
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			IntPtr pozycja = Marshal.AllocHGlobal(8);
			try
			{
				_strumien.Seek(offset, (int)origin, pozycja);
				return Marshal.ReadInt64(pozycja);
			}
			finally
			{
				Marshal.FreeHGlobal(pozycja);
			}
		}

		public override void Flush() { }
		public override void SetLength(long value) { throw new NotSupportedException(); }
		public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }

		protected override void Dispose(bool disposing)
		{
			if (_strumien != null && Marshal.IsComObject(_strumien))
				Marshal.ReleaseComObject(_strumien);
			_strumien = null;
			base.Dispose(disposing);
		}
	}
}
