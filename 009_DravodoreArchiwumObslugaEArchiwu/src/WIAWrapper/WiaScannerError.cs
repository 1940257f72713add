/*
 * Names error codes as uint, so literals with the top bit set need no unchecked cast.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.WIAWrapper
{
    public enum WiaScannerError : uint
    {
        LibraryNotInstalled = 0x80040154,
        OutputFileExists = 0x80070050,
        ScannerNotAvailable = 0x80210015,
        OperationCancelled = 0x80210064
    }
}
