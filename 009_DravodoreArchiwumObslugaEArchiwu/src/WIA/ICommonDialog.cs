/*
 * Declares the WIA common-dialog COM interface; its methods have no managed body and are
 * dispatched to the COM object by DispId. Calls chain through the returned objects:
 * ShowSelectDevice yields a Device that ShowAcquisitionWizard, ShowSelectItems and
 * ShowDeviceProperties accept. ShowSelectItems yields Items, while ShowItemProperties and
 * ShowTransfer each take a single Item. ShowAcquireImage instead does the whole acquisition in one
 * call and returns an ImageFile.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace WIA
{
    [ComImport, Guid("B4760F13-D9F3-4DF8-94B5-D225F86EE9A1")]
    [TypeIdentifier]
    public interface ICommonDialog
    {
        /// <summary>
        /// MarshalAs Struct returns the result as a VARIANT, which surfaces here as object.
        /// </summary>
        [DispId(1)][return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        object ShowAcquisitionWizard([In, MarshalAs(UnmanagedType.Interface)] Device Device);
        /// <summary>
        /// Every parameter has a default, so callers may omit all of them; DeviceType, Intent and
        /// Bias take values from the WIA enums declared alongside.
        /// </summary>
        [DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        ImageFile ShowAcquireImage([In] WiaDeviceType DeviceType = WiaDeviceType.UnspecifiedDeviceType, [In] WiaImageIntent Intent = WiaImageIntent.UnspecifiedIntent, [In] WiaImageBias Bias = WiaImageBias.MaximizeQuality, [In, MarshalAs(UnmanagedType.BStr)] string FormatID = "{00000000-0000-0000-0000-000000000000}", [In] bool AlwaysSelectDevice = false, [In] bool UseCommonUI = true, [In] bool CancelError = false);
        [DispId(3)][return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        Device ShowSelectDevice([In] WiaDeviceType DeviceType = WiaDeviceType.UnspecifiedDeviceType, [In] bool AlwaysSelectDevice = false, [In] bool CancelError = false);
        [DispId(4)][return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        Items ShowSelectItems([In, MarshalAs(UnmanagedType.Interface)] Device Device, [In] WiaImageIntent Intent = WiaImageIntent.UnspecifiedIntent, [In] WiaImageBias Bias = WiaImageBias.MaximizeQuality, [In] bool SingleSelect = true, [In] bool UseCommonUI = true, [In] bool CancelError = false);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ShowDeviceProperties([In, MarshalAs(UnmanagedType.Interface)] Device Device, [In] bool CancelError = false);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ShowItemProperties([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In] bool CancelError = false);
        [DispId(7)][return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        object ShowTransfer([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, MarshalAs(UnmanagedType.BStr)] string FormatID = "{00000000-0000-0000-0000-000000000000}", [In] bool CancelError = false);
    }
}
