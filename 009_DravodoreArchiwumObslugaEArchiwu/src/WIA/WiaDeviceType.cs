/*
 * Device kinds for ShowAcquireImage and ShowSelectDevice; both default to UnspecifiedDeviceType,
 * which is zero.
 */
using System.Runtime.InteropServices;

namespace WIA
{
    [Guid("E1FCB780-C848-4076-9637-7609156F47A2")]
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType = 0,
        ScannerDeviceType = 1,
        CameraDeviceType = 2,
        VideoDeviceType = 3,
    }
}
