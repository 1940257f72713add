using Dravodor.eArchiwum.ObslugaEArchiwum.WIAWrapper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using WIA;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.WIAWrapper
{
    public partial class WIAScanner
    {
        const string wiaFormatBMP = "{B96B3CAB-0728-11D3-9D7B-0000F81EF32E}";
        const string wiaFormatJPG = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";
        const string wiaFormatPNG = "{B96B3CAF-0728-11D3-9D7B-0000F81EF32E}";
        const string wiaFormatGIF = "{B96B3CB0-0728-11D3-9D7B-0000F81EF32E}";
        const string wiaFormatTIFF = "{B96B3CB1-0728-11D3-9D7B-0000F81EF32E}";

        /// <summary>
        /// Lets the user pick any device type in a dialog, then scans with its ID. Cancelling the
        /// dialog makes it return null, and that is turned into an exception.
        /// </summary>
        public static void Scan(System.Collections.Generic.List<string> imageFilesList, ScanSettings settings, bool showUI = false, bool tylkoJednaKartka = false)
        {
            ICommonDialog deviceManager = new CommonDialog();

            Device selectedDevice = deviceManager.ShowSelectDevice(WiaDeviceType.UnspecifiedDeviceType, true, false);
            if (selectedDevice != null)
            {
                Scan(selectedDevice.DeviceID, imageFilesList, settings, showUI, tylkoJednaKartka);
            }
            else
                throw new Exception("You must select a device for scanning.");
        }
        /// <summary>
        /// Joins device IDs with a newline after each one; the result is empty when no device is
        /// attached.
        /// </summary>
        private static string GetAvailableDevicesList()
        {
            DeviceManager deviceManager = new DeviceManager();
            string res = "";
            foreach (DeviceInfo device in deviceManager.DeviceInfos)
            {
                res += device.DeviceID + "\n";
            }
            return res;
        }
        /// <summary>
        /// IDs of all WIA devices, of any type. The list is empty when none are attached.
        /// </summary>
        public static List<string> GetDevices()
        {
            DeviceManager deviceManager = new DeviceManager();
            List<string> res = new List<string>();
            foreach (DeviceInfo device in deviceManager.DeviceInfos)
            {
                res.Add(device.DeviceID);
            }
            return res;
        }
        /// <summary>
        /// Sprawdza czy dane urządzenie aktualnie jest podłączone
        /// </summary>
        public static bool CheckDevice(string deviceID)
        {
            try
            {
                // IDs are compared with Equals, so case matters.
                return ((DeviceManager)new DeviceManager()).DeviceInfos.OfType<DeviceInfo>().Any(x => x.DeviceID.Equals(deviceID));
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Shows the scanner chooser. It returns null when the user cancels and throws when WIA
        /// reports an error.
        /// </summary>
        public static string ShowSelectDevice()
        {
            ICommonDialog deviceManager = new CommonDialog();
            Device selectedDevice = null;
            try
            {
                selectedDevice = deviceManager.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, true, false);
            }
            catch (Exception)
            {
                throw new Exception("Nie znaleziono skanera. Sprawdź podłączenie.");
            }
            return selectedDevice != null ? selectedDevice.DeviceID : null;
        }

        /// <summary>
        /// Funkcja sprawdza, czy dana właściwość występuje na liście właściwości i zwraca ją jako obiekt
        /// </summary>
        public static Property FindProperty(Properties properties, int propertyId)
        {
            foreach (Property property in properties)
            {
                if (property.PropertyID == propertyId)
                {
                    return property;
                }
            }

            return null;
        }

        /// <summary>
        /// The text "(null)" means the property is missing. A present property whose Value is null
        /// throws here.
        /// </summary>
        public static string GetPropertyStringValue(Properties properties, int propertyId)
        {
            foreach (Property property in properties)
            {
                if (property.PropertyID == propertyId)
                {
                    return property.Value.ToString();
                }
            }

            return "(null)";
        }

        /// <summary>
        /// Ustawia właściwości skanera zgodnie z przekazanymi ustawieniami skanowania
        /// </summary>
        private static void SetDeviceProperties(ref Device device, ScanSettings settings)
        {
            const int WIA_IPS_XRES = 6147;
            const int WIA_IPS_YRES = 6148;
            const int WIA_IPS_XEXTENT = 6151;
            const int WIA_IPS_YEXTENT = 6152;
            const int WIA_IPS_CUR_INTENT = 6146;
            // Page size is set here only for AUTO, and then with the raw enum value 100. A4 and
            // Skladanka rely on the extents instead.
            const int WIA_IPS_PAGE_SIZE= 3097;//1-100
            // Only the first item is configured; WIA collections are 1-based, so Items[1] is the
            // first item and a device with no items fails here.
            foreach (Property prop in device.Items[1].Properties)
            {
                switch (prop.PropertyID)
                {
                    case WIA_IPS_CUR_INTENT:
                        // ColorEnum values 1, 2 and 4 are written unchanged as the current intent.
                        SetProperty(prop, (int)settings.Color);
                        break;
                    case WIA_IPS_XRES:
                        SetProperty(prop, (int)settings.DPI);
                        break;
                    case WIA_IPS_YRES:
                        SetProperty(prop, (int)settings.DPI);
                        break;
                    // Properties are visited in the driver's order, so the extents may be written
                    // before or after resolution.
                    case WIA_IPS_PAGE_SIZE:
                        if (settings.PageFormat == ScanSettings.PageFormatEnum.AUTO)
                            SetProperty(prop, (int)settings.PageFormat);
                        break;
                    case WIA_IPS_XEXTENT:
                        // With AUTO the extents are left as the driver set them; reading the page
                        // size would throw.
                        if (settings.PageFormat == ScanSettings.PageFormatEnum.AUTO)
                            break;
                        // Inches are cut to two decimals, multiplied by DPI, then cut to int. A4
                        // at 200 DPI: 8.26 * 200 = 1652 pixels.
                        SetProperty(prop, (int)(decimal.Truncate(settings.PageWidthInches*100)/100 * (int)settings.DPI));
                        break;
                    case WIA_IPS_YEXTENT:
                        if (settings.PageFormat == ScanSettings.PageFormatEnum.AUTO)
                            break;
                        // A4 at 200 DPI: 11.69 * 200 = 2338 pixels; Skladanka at 300 DPI: 12 * 300
                        // = 3600 pixels.
                        SetProperty(prop, (int)(decimal.Truncate(settings.PageHeightInches*100)/100 * (int)settings.DPI));
                        break;
                }
            }
        }

        class WIA_DPS_DOCUMENT_HANDLING_SELECT
        {
            // For software AutoSource feeding video drivers normally use a combination of the
            // FEEDER and FLATBED flags. However if the scanner defineds both a feeder and
            // duplex, e.g. WIA_DPS_DOCUMENT_HANDLING_SELECT = FEEDER | FLATBED | DUPLEX
            // the highest bit takes precedence. So a device with a feeder and duplex, cannot
            // be scanned with this AutoSource method (WIADPS_DocumentHandlingSelect = FLATBED | FEDDER).
            // In this cae you should use WiaTransferMode= 1 (WiaTransferMode_Memory)
            public const int FEEDER = 0x00000001;
            public const int FLATBED = 0x00000002;
            public const int DUPLEX = 0x00000004;

            // Preferred feeder direction for double-sided sheets
            // This only applies to the FEEDER, not the FLATBED or DUPLEX flags.
            public const int FRONT_FIRST = 0x00000008;
            public const int BACK_FIRST = 0x00000010;

            // Single-sided selection.
            // This only applies to the FEEDER and FLATBED, not the DUPLEX flags.
            public const int FRONT_ONLY = 0x00000020;
            public const int BACK_ONLY = 0x00000040;
            public const int NEXT_PAGE = 0x00000080;

            // Feeder settings
            public const int PREFEED = 0x00000100; // Documents are prefed
            public const int AUTO_ADVANCE = 0x00000200; // Document feeding is automatic based on timeouts
        }

        class WIA_DPS_DOCUMENT_HANDLING_STATUS
        {
            // These are documented in wiadef.h

            // Document Feeder has paper - If this is 0, implies Document Feeder is omitted
            public const int FEED_READY = 0x00000001;

            // Flatbed has paper - If this is 0, implies Flatbed is omitted
            public const int FLAT_READY = 0x00000002;

            // Duplex has paper - Missing if the scanner does not have a duplex path or  duplex cannot accept the media
            // size selected (e.g. legal size duplex on a letter size scanner).
            public const int DUP_READY = 0x00000004;

            // Flatbed cover open - A value of 0 implies closed
            public const int FLAT_COVER_UP = 0x00000008;

            // Path cover open - A value of 0 implies the path cover is closed
            public const int PATH_COVER_UP = 0x00000010;

            // Hardware detected paper jam
            public const int PAPER_JAM = 0x00000020;
        }


        class WIA_ERRORS
        {
            /// <summary>
            /// Base value for WIA errors
            /// </summary>
            public const uint BASE_VAL_WIA_ERROR = 0x80210000;

            /// <summary>
            /// An operation was aborted by the user.
            /// </summary>
            public const uint WIA_ERROR_ERROR_OPERATION_CANCELLED = BASE_VAL_WIA_ERROR + 100;

            /// <summary>
            /// There was a problem with the hardware.
            /// </summary>
            public const uint WIA_ERROR_GENERAL_ERROR = BASE_VAL_WIA_ERROR + 1;

            /// <summary>
            /// The device’s paper jam hardware sensor indicates that the document has
            /// jammed in the feeder or in internal device transport.
            /// </summary>
            public const uint WIA_ERROR_PAPER_JAM = BASE_VAL_WIA_ERROR + 2;

            /// <summary>
            /// The device’s paper-empty hardware sensors indicate that there is no paper
            /// in the input hopper or feeder.
            /// </summary>
            public const uint WIA_ERROR_PAPER_EMPTY = BASE_VAL_WIA_ERROR + 3;

            /// <summary>
            /// The device’s paper problem hardware indicates a general paper error that
            /// isn’t covered by the other error values.
            /// </summary>
            public const uint WIA_ERROR_PAPER_PROBLEM = BASE_VAL_WIA_ERROR + 4;

            /// <summary>
            /// This device is temporarily offline.
            /// </summary>
            public const uint WIA_ERROR_OFFLINE = BASE_VAL_WIA_ERROR + 5;

            /// <summary>
            /// The device is temporarily busy with another command.
            /// </summary>
            public const uint WIA_ERROR_BUSY = BASE_VAL_WIA_ERROR + 6;

            /// <summary>
            /// An imaging device is warming-up its lights or mechanical devices.
            /// </summary>
            public const uint WIA_ERROR_WARMING_UP = BASE_VAL_WIA_ERROR + 7;

            /// <summary>
            /// A device that requires user intervention to clear the error. This error
            /// maps to the Device Requires User Intervention hardware event.
            /// </summary>
            public const uint WIA_ERROR_USER_INTERVENTION = BASE_VAL_WIA_ERROR + 8;

            /// <summary>
            /// The hardware item has been deleted.
            /// </summary>
            public const uint WIA_ERROR_ITEM_DELETED = BASE_VAL_WIA_ERROR + 9;

            /// <summary>
            /// The WIA device is experiencing a communication problem, or it could be
            /// that the WIA device was unplugged, or is turned off.
            /// </summary>
            public const uint WIA_ERROR_DEVICE_COMMUNICATION = BASE_VAL_WIA_ERROR + 10;

            /// <summary>
            /// An unknown command has been given to the minidriver.
            /// </summary>
            public const uint WIA_ERROR_INVALID_COMMAND = BASE_VAL_WIA_ERROR + 11;

            /// <summary>
            /// User has changed device's hardware setting from manual push button mode
            /// to Auto (feeder) mode, initiating an event that requires user's clearance
            /// (or yellow exclamation mark) to proceed with the operation.
            /// </summary>
            public const uint WIA_ERROR_INCORRECT_HARDWARE_SETTING = BASE_VAL_WIA_ERROR + 12;

            /// <summary>
            /// The device appears to be locked, and does not allow WIA access to it.
            /// This is typically due to a security lock on the device, and this protects
            /// you from accessing content that may not be yours.
            /// </summary>
            public const uint WIA_ERROR_DEVICE_LOCKED = BASE_VAL_WIA_ERROR + 13;

            /// <summary>
            /// Driver has encountered an exception during processing for this command.
            /// </summary>
            public const uint WIA_ERROR_EXCEPTION_IN_DRIVER = BASE_VAL_WIA_ERROR + 14;

            /// <summary>
            /// Driver did not return a valid response for this command.
            /// </summary>
            public const uint WIA_ERROR_INVALID_DRIVER_RESPONSE = BASE_VAL_WIA_ERROR + 15;

            /// <summary>
            /// Camera’s cover is opened.
            /// </summary>
            public const uint WIA_ERROR_COVER_OPEN = BASE_VAL_WIA_ERROR + 16;

            /// <summary>
            /// Camera’s lamp has failed to light up.
            /// </summary>
            public const uint WIA_ERROR_LAMP_OFF = BASE_VAL_WIA_ERROR + 17;

            /// <summary>
            /// No device is available (returned by GetDeviceList).
            /// </summary>
            public const uint WIA_S_NO_DEVICE_AVAILABLE = BASE_VAL_WIA_ERROR + 21;

            /// <summary>
            /// Camera’s failed to transport multi-pages of media correctly.
            /// </summary>
            public const uint WIA_ERROR_MULTI_FEED = BASE_VAL_WIA_ERROR + 32;

            /// <summary>
            /// Printer hardware flags that its reserved endorser counter has been reached
            /// </summary>
            public const uint WIA_ERROR_MAXIMUM_PRINTER_ENDORSER_COUNTER = BASE_VAL_WIA_ERROR + 33;
        }

        /// <summary>
        /// Constants for the WIA_IPS_PAGE_SIZE property
        /// </summary>
        public class WIA_IPS_PAGE_SIZE
        {
            /// <summary>
            /// Only these three page sizes are named here. AUTO matches
            /// ScanSettings.PageFormatEnum.AUTO, which SetDeviceProperties writes unchanged.
            /// </summary>
            public const int WIA_PAGE_A4 = 0;
            public const int WIA_PAGE_ISO_A10 = 16;
            public const int WIA_PAGE_AUTO = 100;
        }



        /// <summary>
        /// Constants for WIA properties
        /// </summary>
        class WIA_PROPERTIES
        {
            /// <summary>
            /// WIA property value for reservation
            /// </summary>
            public const int WIA_RESERVED_FOR_NEW_PROPS = 1024;

            /// <summary>
            /// All items (root, device, folder, image, etc)
            /// </summary>
            public const int WIA_DIP_FIRST = 2;

            /// <summary>
            /// First device property
            /// </summary>
            public const int WIA_DPA_FIRST = WIA_DIP_FIRST + WIA_RESERVED_FOR_NEW_PROPS;

            /// <summary>
            /// First device command
            /// </summary>
            public const int WIA_DPC_FIRST = WIA_DPA_FIRST + WIA_RESERVED_FOR_NEW_PROPS;

            /// <summary>
            /// First property specific to devices of category WIA_DEVICE_CATEGORY_SCANNER
            /// </summary>
            public const int WIA_DPS_FIRST = WIA_DPC_FIRST + WIA_RESERVED_FOR_NEW_PROPS;

            /// <summary>
            /// The current status of the Document Feeder
            /// </summary>
            public const int WIA_DPS_DOCUMENT_HANDLING_STATUS = WIA_DPS_FIRST + 13;

            /// <summary>
            /// The document feeder file handling select
            /// </summary>
            public const int WIA_DPS_DOCUMENT_HANDLING_SELECT = WIA_DPS_FIRST + 14;

            /// <summary>
            /// Contains supported device property pages.
            /// </summary>
            public const int DEVICE_PROPERTY_PAGES_ID = WIA_DPS_FIRST + 22; // 3096

            /// <summary>
            /// Page size for application scanning.
            /// </summary>
            public const int WIA_IPS_PAGE_SIZE = WIA_DPS_FIRST + 23; // 3097

            // WIA device properties
            // The optical x resolution supported by the device.
            public const int WIA_IPS_OPTICAL_XRES = WIA_DPS_FIRST + 16; // 3090    
            // The optical y resolution supported by the device.
            public const int WIA_IPS_OPTICAL_YRES = WIA_DPS_FIRST + 17; // 3091

            // Device pages identifier. Indicates which device pages are supported by the device.

            public const int WIA_IPS_PAGES = DEVICE_PROPERTY_PAGES_ID; // 3096

            // Width of the page supported by the device.
            public const int WIA_IPS_PAGE_WIDTH = WIA_DPS_FIRST + 24; // 3098
            // Height of the page supported by the device.
            public const int WIA_IPS_PAGE_HEIGHT = WIA_DPS_FIRST + 25; // 3099

            //Scaling factor of the image, in percents of original size. 
            // Optional. Should be set in such a way that maintains the aspect ratio for the specified value.

            // The x scale can be set by an application to downscale the image.
            public const int WIA_IPS_XSCALING = WIA_DPS_FIRST + 35; // 3109
            // The y scale can be set by an application to downscale the image.
            public const int WIA_IPS_YSCALING = WIA_DPS_FIRST + 36; // 3110

            //The required resolution to be set by the application. 
            // This entry is used to manipulate the horizontal resolution of the document being acquired.
            public const int WIA_IPS_XRES = 6147;

            // The required resolution to be set by the application. 
            // This entry is used to manipulate the vertical resolution of the document being acquired.
            public const int WIA_IPS_YRES = 6148;

            // The width of the acquired video image, measured in pixels, or the page width.
            public const int WIA_IPS_XEXTENT = 6151;
            // The height of the acquired video image, measured in pixels, or the page height.
            public const int WIA_IPS_YEXTENT = 6152;

            //IPS_DESKEW_X       
            // Number of degrees of skew corrected. If deskewing is taking place, this property reports the
            // number of degrees of skew corrected, and is used as input to deskewing the Y axis.

            public const int WIA_IPS_DESKEW_X = 6162;
            // Number of degrees of skew corrected. If deskewing is taking place, this property reports the
            // number of degrees of skew corrected, and is used as input to deskewing the X axis.

            public const int WIA_IPS_DESKEW_Y = 6163;
        }
    }
}
