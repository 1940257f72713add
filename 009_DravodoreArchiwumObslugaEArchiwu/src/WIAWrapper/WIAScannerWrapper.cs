/*
 * Wraps the WIA common dialog so a user can pick a scanner and then open its acquisition wizard,
 * property dialogs or transfer dialogs. It also offers a static one-shot scan that returns the
 * image bytes. One CommonDialog is created lazily by whichever Show method runs first, and is kept
 * in _wiaManager until Dispose releases the COM object. Each Show method first asks the user to
 * pick a scanner and then acts on that device. COM failures are rethrown as WiaOperationException,
 * with the original exception kept as the inner one.
 */
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WIA;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.WIAWrapper
{
    public sealed partial class WIAScannerWrapper : IDisposable
    {
        private WIA.CommonDialog _wiaManager;
        /// <summary>
        /// Set on the first Dispose, so the COM object is released at most once, whether the call
        /// comes from Dispose or from the finalizer.
        /// </summary>
        private bool _disposed;

        public WIAScannerWrapper()
        {
        }
        ~WIAScannerWrapper()
        {
            // The finalizer path takes the same route as Dispose(true), so the dialog is released
            // here too.
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            // The finalizer has nothing left to do once the dialog has been released.
            GC.SuppressFinalize(this);
        }
        WIA.CommonDialog WiaManager
        {
            get
            {
                return _wiaManager;
            }
            set
            {
                _wiaManager = value;
            }
        }
        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (_wiaManager != null)
                {
                    // The field is not cleared after release, so _disposed is what prevents a
                    // second release.
                    Marshal.ReleaseComObject(_wiaManager);
                }

                _disposed = true;
            }
        }
        public static byte[] ScanImage(System.Drawing.Imaging.ImageFormat outputFormat, bool showUI = true)
        {
            using (WIAScannerWrapper wiaScanner = new WIAScannerWrapper())
            {
                // The using block disposes the temporary wrapper as soon as the bytes are
                // returned.
                return wiaScanner.ScanImageToByteArray(outputFormat, showUI);
            }

        }

        private byte[] ScanImageToByteArray(System.Drawing.Imaging.ImageFormat outputFormat, bool showUI = true)
        {
            var wiaImage = ScanImageInternal(outputFormat, showUI);
            try
            {
                // FileData.BinaryData holds the encoded file contents. It is cast directly to a
                // byte array.
                return (byte[])wiaImage.FileData.BinaryData;

            }
            finally
            {
                // This runs in finally, so the image COM object is freed even when reading or
                // casting the data throws.
                Marshal.ReleaseComObject(wiaImage);
            }
        }

        public void ShowAcquisitionWizard()
        {
            try
            {
                if (WiaManager == null)
                {
                    WiaManager = new WIA.CommonDialog();
                }
                // The picker is shown on every call. With the last argument false, cancelling
                // yields null instead of raising an error.
                var device = WiaManager.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, true, false);
                WiaManager.ShowAcquisitionWizard(device);
            }
            catch (COMException comException)
            {
                // Only COMException is translated here. Any other exception passes through
                // unchanged.
                throw new WiaOperationException("Błąd podczas skanowania", comException);
            }
        }
        public void ShowDeviceProperties()
        {
            try
            {
                if (WiaManager == null)
                {
                    WiaManager = new WIA.CommonDialog();
                }
                var device = WiaManager.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, true, false);
                WiaManager.ShowDeviceProperties(device, false);
            }
            catch (COMException comException)
            {
                throw new WiaOperationException("Błąd podczas skanowania", comException);
            }
        }
        public void ShowItemProperties()
        {
            try
            {
                if (WiaManager == null)
                {
                    WiaManager = new WIA.CommonDialog();
                }
                var device = WiaManager.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, true, false);
                // The user chooses items on the selected device. A null result is skipped, and
                // each chosen item gets its own properties dialog.
                var items = WiaManager.ShowSelectItems(device, WiaImageIntent.UnspecifiedIntent, WiaImageBias.MaximizeQuality, true, true, false);
                if (items != null)
                {
                    foreach (Item singleItem in items)
                    {
                        WiaManager.ShowItemProperties(singleItem, false);
                    }
                }
            }
            catch (COMException comException)
            {
                throw new WiaOperationException("Błąd podczas skanowania", comException);
            }
        }
        public void ShowTransfer()
        {
            try
            {
                if (WiaManager == null)
                {
                    WiaManager = new WIA.CommonDialog();
                }
                var device = WiaManager.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, true, false);
                var items = WiaManager.ShowSelectItems(device, WiaImageIntent.UnspecifiedIntent, WiaImageBias.MaximizeQuality, true, true, false);
                if (items != null)
                {
                    foreach (Item singleItem in items)
                    {
                        // Each item is transferred once before its properties dialog and once
                        // after it. The images returned by both transfers are discarded.
                        WiaManager.ShowTransfer(singleItem, "{00000000-0000-0000-0000-000000000000}", false);
                        WiaManager.ShowItemProperties(singleItem, false);
                        WiaManager.ShowTransfer(singleItem, "{00000000-0000-0000-0000-000000000000}", false);
                    }
                }
            }
            catch (COMException comException)
            {
                throw new WiaOperationException("Błąd podczas skanowania", comException);
            }
        }
    }
}
