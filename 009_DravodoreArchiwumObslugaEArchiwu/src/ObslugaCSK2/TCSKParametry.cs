/*
 * Parameter block passed across a COM or native boundary: fields are laid out sequentially with
 * 4-byte packing, so their order and types fix the unmanaged layout.
 */
using System;
using System.Runtime.InteropServices;


namespace ObslugaCSK2
{
    [Guid("2C87BF72-3920-4AC3-B914-467219F45E32")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct TCSKParametry
    {
        public int UchwytAplikacji;
        public int UchwytIkony;
        /// <summary>
        /// Each string field marshals as a BSTR, not as a plain character pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string IuProgramu;
        [MarshalAs(UnmanagedType.BStr)]
        public string WersjaProgramu;
        [MarshalAs(UnmanagedType.BStr)]
        public string IuUzytkownika;
        [MarshalAs(UnmanagedType.BStr)]
        public string IdFirmy;
        [MarshalAs(UnmanagedType.BStr)]
        public string MPZ;
        [MarshalAs(UnmanagedType.BStr)]
        public string AdresWebserviceCSK;
        public Int16 CzyPotwierdzanieZmianFakturami;
    }
}
