/*
 * Drives a TWAIN scanner through NTwain as one shared instance. Open builds a session, picks a
 * data source by name or through the FormWyborSkanera dialog, opens it and pushes the
 * capabilities. Scan enables the source and then blocks, polling flags that the session's event
 * handlers set until the source is disabled, a transfer error occurs or the scanner has been idle
 * long enough. Each transferred image is moved from the path NTwain reports into a fresh temporary
 * file, and that file's name is added to ScannedFiles. A rejected capability does not stop
 * opening: its name collects in SettingCapabilitiesNotSuccessfull, while the reason for a failed
 * Open lands in OpeningError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using NTwain;
using NTwain.Data;
using System.IO;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.TWAINWrapper
{
    /// <summary>
    /// Moduł do skanowania. Singleton.
    /// </summary>
    public class ModulSkanowania
    {
        /// <summary>
        /// Created lazily by Instance on first access and never replaced afterwards.
        /// </summary>
        private static ModulSkanowania instance;

        public static ModulSkanowania Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ModulSkanowania();
                }
                return instance;
            }
        }
        /// <summary>
        /// Lets callers check for an existing module without the side effect of Instance creating
        /// one.
        /// </summary>
        public static bool IsInstanced
        {
            get { return instance != null; }
        }

        /// <summary>
        /// session and myDataSource are set by Open and read by every other method; setCap and
        /// setCustomCap dereference myDataSource, so they can run only after a source has been
        /// chosen.
        /// </summary>
        private TwainSession session;
        private DataSource myDataSource;
        /// <summary>
        /// Holds the names of the capabilities the source rejected, separated by a comma and a
        /// newline; it is cleared just before setCapabilities runs, so it describes only the latest
        /// real Open.
        /// </summary>
        private string settingCapabilitiesNotSuccessfull;
        /// <summary>
        /// Reset at the start of an Open that has to build a session; afterwards it holds the
        /// message of the failure that ended that Open, or stays empty on success.
        /// </summary>
        private string openingError;
        public string SettingCapabilitiesNotSuccessfull
        {
            get { return settingCapabilitiesNotSuccessfull; }
        }
        public string OpeningError
        {
            get { return openingError; }
        }

        /// <summary>
        /// Only Open replaces this list with a new one, so while the source stays open, files from
        /// successive Scan calls keep piling up here, and Scan hands out this same list rather than
        /// a copy.
        /// </summary>
        private List<string> scannedFiles;

        /// <summary>
        /// True only when both the session and the chosen data source report themselves open; Open
        /// and Scan use it to skip opening again.
        /// </summary>
        private bool isOpened
        {
            get
            {
                return session != null && session.IsSourceOpen && myDataSource != null && myDataSource.IsOpen;
            }
        }

        public List<string> ScannedFiles
        {
            get { return scannedFiles; }
        }

        /// <summary>
        /// Pause used before polling, between polls and after each file move; with the limit of 30
        /// idle polls in Scan, about 30 × 750 ms = 22.5 s of quiet ends the wait.
        /// </summary>
        private const int milisecondsSleep = 750;
        /// <summary>
        /// isBusy and sourceDisabled are written by the session event handlers and read by the
        /// polling loop in Scan; together they decide when Scan stops waiting.
        /// </summary>
        private bool isBusy;
        private bool sourceDisabled = true;

        /// <summary>
        /// Capability ids outside CapabilityId; setCustomCap sends them through CapabilityCustom
        /// under these numbers.
        /// </summary>
        private const ushort ICAP_EXT_OVERLAP = 32817;
        private const ushort ICAP_EXT_HOLEPUNCHREMOVAL = 33009;
        private const ushort ICAP_EXT_CACHEMODE = 33015;
        private const ushort ICAP_EXT_SPLITIMAGE = 33019;
        private const ushort ICAP_EXT_CROPPRIORITY = 33020;
        private const ushort ICAP_EXT_PREPICK = 33021;
        private const ushort ICAP_EXT_PAPERPROTECTION = 33022;
        private const ushort ICAP_EXT_HWCOMPRESSION = 33023;

        /// <summary>
        /// Private, so Instance is the only way to obtain the module.
        /// </summary>
        private ModulSkanowania() { }

        /// <summary>
        /// Returns true at once if the source is already open, echoing scannerId without checking
        /// it against the open source; tylkoJednaKartka and duplex are only passed on to
        /// setCapabilities.
        /// </summary>
        public bool Open(string scannerId, out string scannerId_out, ScanSettings settings, bool tylkoJednaKartka = false, bool duplex = false)
        {
            if (isOpened)
            {
                scannerId_out = scannerId;
                return true;
            }
            openingError = String.Empty;
            scannedFiles = new List<string>();
            try
            {
                TWIdentity id = TWIdentity.CreateFromAssembly(DataGroups.Image, Assembly.GetExecutingAssembly());
                session = new TwainSession(id);
                // Handlers are attached to each new session object; Close never detaches them, and
                // a later Open attaches them again to a fresh session.
                session.TransferReady += session_TransferReady;
                session.DataTransferred += session_DataTransferred;
                session.TransferError += session_TransferError;
                session.SourceDisabled += session_SourceDisabled;
                session.Open();

                // Sources are copied into a list so their count can choose between the no-scanner
                // error and the selection paths.
                List<DataSource> itemsDataSources = new List<DataSource>();
                foreach (var item in session.GetSources())
                {
                    itemsDataSources.Add(item);
                }

                if (itemsDataSources.Count > 0)
                {
                    // A blank scannerId falls back to the selection dialog; if the dialog yields
                    // no scanner, OpeningError is set, a message box is shown and false is
                    // returned.
                    if (String.IsNullOrWhiteSpace(scannerId))
                    {
                        FormWyborSkanera select = new FormWyborSkanera(session);
                        select.ShowDialog();
                        
                        DataSource datasource = select.WybranySkaner;
                        if (datasource != null)
                        {
                            myDataSource = datasource;
                        }
                        else
                        {
                            openingError = "Nie wybrano żadnego skanera";
                            MessageBox.Show("Nie wybrano żadnego skanera");
                            scannerId_out = scannerId;
                            return false;
                        }
                    }
                    else
                    {
                        // Exact, case-sensitive match against the source name that a successful
                        // Open returns in scannerId_out, so passing that name back reopens the
                        // same scanner without the dialog; a name that matches no source shows the
                        // dialog instead.
                        var ds = itemsDataSources.FirstOrDefault(x => x.Name.Equals(scannerId));
                        if (ds != null)
                        {
                            myDataSource = ds;
                        }
                        else
                        {
                            FormWyborSkanera select = new FormWyborSkanera(session);
                            select.ShowDialog();
                            
                            DataSource datasource = select.WybranySkaner;
                            if (datasource != null)
                            {
                                myDataSource = datasource;
                            }
                            else
                            {
                                openingError = "Nie wybrano żadnego skanera";
                                MessageBox.Show("Nie wybrano żadnego skanera");
                                scannerId_out = scannerId;
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    openingError = "Nie wykryto żadnego skanera";
                    MessageBox.Show("Nie wykryto żadnego skanera");
                    scannerId_out = scannerId;
                    return false;
                }

                // The chosen source's name goes back to the caller so the next call can pass it as
                // scannerId.
                scannerId_out = myDataSource.Name;
                myDataSource.Open();
                // Cleared before setCapabilities so the list reflects only this source's
                // rejections.
                settingCapabilitiesNotSuccessfull = String.Empty;
                setCapabilities(settings, tylkoJednaKartka, duplex);

                return true;
            }
            catch (Exception e)
            {
                // Exceptions from NTwain, the dialog or setCapabilities end here; the message is
                // stored for the caller, but unlike the paths above no message box is shown.
                openingError = e.Message;
                scannerId_out = scannerId;
                return false;
            }
        }

        /// <summary>
        /// Opens the scanner first if needed; if that fails, imageFilesList is an empty list and
        /// scannerId_out carries Open's echo. scannerId_out is filled only from Open, so when the
        /// source was already open it comes back null.
        /// </summary>
        public void Scan(string scannerId, out string scannerId_out, out List<string> imageFilesList, ScanSettings settings, bool turnOnUI = false, bool tylkoJednaKartka = false, bool duplex = false)
        {
            string scannerId_out_tmp = null;
            if (!isOpened)
            {
                if (!Open(scannerId, out scannerId_out_tmp, settings, tylkoJednaKartka, duplex))
                {
                    imageFilesList = new List<string>();
                    scannerId_out = scannerId_out_tmp;
                    return;
                }
            }

            // A new IntPtr is a zero handle, passed as the window handle to Enable.
            IntPtr windowHandle = new IntPtr();
            // Both flags are reset before Enable because the handlers may change them as soon as
            // the source starts; sourceDisabled false keeps the loop below running.
            isBusy = false;
            sourceDisabled = false;
            myDataSource.Enable(turnOnUI ? SourceEnableMode.ShowUI : SourceEnableMode.NoUI, false, windowHandle);
            Thread.Sleep(milisecondsSleep);
            // Counts consecutive idle polls and restarts whenever a transfer is under way. If the
            // scanner goes quiet and never disables the source, Scan returns after the first 750
            // ms plus 30 × 750 ms, about 23.25 s in all.
            int counter = 0;
            while (counter < 30 && !sourceDisabled)
            {
                if (isBusy == true)
                {
                    counter = 0;
                }
                else
                {
                    counter++;
                }
                Thread.Sleep(milisecondsSleep);
            }
            // The caller receives the module's own list, not a copy.
            imageFilesList = scannedFiles;
            scannerId_out = scannerId_out_tmp;
        }

        /// <summary>
        /// Only signals the polling loop in Scan to stop; the source stays open, so isOpened stays
        /// true for the next Scan.
        /// </summary>
        void session_SourceDisabled(object sender, System.EventArgs e)
        {
            sourceDisabled = true;
        }

        /// <summary>
        /// Closes only the data source and swallows any failure. The session is left as it is, and
        /// because isOpened then reads false, the next Open builds a new session and a new file
        /// list.
        /// </summary>
        public void Close()
        {
            try
            {
                if (myDataSource != null && myDataSource.IsOpen)
                {
                    myDataSource.Close();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Marks a transfer as under way so the idle counter in Scan restarts.
        /// </summary>
        void session_TransferReady(object sender, TransferReadyEventArgs e)
        {
            isBusy = true;
        }

        /// <summary>
        /// Ends the wait in Scan at the next poll; files already moved stay in ScannedFiles.
        /// </summary>
        void session_TransferError(object sender, TransferErrorEventArgs e)
        {
            isBusy = false;
            sourceDisabled = true;
        }

        void session_DataTransferred(object sender, DataTransferredEventArgs e)
        {
            isBusy = true;
            // GetTempFileName creates an empty file, which is deleted so that File.Move, which
            // fails when the target exists, can take over the name.
            string newFileName = Path.GetTempFileName();
            File.Delete(newFileName);
            scannedFiles.Add(newFileName);
            File.Move(e.FileDataPath, scannedFiles.Last());
            // Keeps isBusy true for another 750 ms, so the polling loop is more likely to see it
            // and restart its counter.
            Thread.Sleep(milisecondsSleep);
            isBusy = false;
        }

        /// <summary>
        /// Applies every setting in turn; a failed setCap or setCustomCap is only recorded, so
        /// later capabilities are still tried. With tylkoJednaKartka, the transfer count is 1 and
        /// auto-scan is off; otherwise the count is 0 and auto-scan is on.
        /// </summary>
        private void setCapabilities(ScanSettings settings, bool tylkoJednaKartka = false, bool duplex = false)
        {
            if (tylkoJednaKartka)
            {
                setCap(CapabilityId.CapXferCount, 1);
                setCap(CapabilityId.CapAutoScan, 0);
            }
            else
            {
                setCap(CapabilityId.CapXferCount, 0);
                setCap(CapabilityId.CapAutoScan, 1);
            }

            // File transfer is what gives session_DataTransferred a FileDataPath to move; the file
            // is JFIF with JPEG compression.
            setCap(CapabilityId.ICapXferMech, (int)XferMech.File); //0- native mode, 1- file, 2- memory buffering
            setCap(CapabilityId.ICapImageFileFormat, (int)FileFormat.Jfif);
            setCap(CapabilityId.ICapCompression, (int)CompressionType.Jpeg);
            // The enum value is the resolution itself: DPI200 sends 200 as Fix32 for both axes.
            setCap(CapabilityId.ICapXResolution, (int)settings.DPI);
            setCap(CapabilityId.ICapYResolution, (int)settings.DPI);
            if (settings.PageFormat == ScanSettings.PageFormatEnum.A4)
            {
                setCap(CapabilityId.ICapAutoSize, (int)AutoSize.None);
            }
            else
            {
                setCap(CapabilityId.ICapAutoSize, (int)AutoSize.Auto);
            }

            setCap(CapabilityId.ICapAutoSize, (int)AutoSize.None);
            setCap(CapabilityId.ICapSupportedSizes, (int)SupportedSize.A4);

            if (duplex)
            {
                setCap(CapabilityId.CapDuplexEnabled, 1);
            }
            else
            {
                setCap(CapabilityId.CapDuplexEnabled, 0);
            }

            // ColorEnum values (Color 2, Gray 1, BW 0) are sent as the JPEG pixel type.
            setCap(CapabilityId.ICapJpegPixelType, (int)settings.Color);
            setCap(CapabilityId.ICapJpegPixelType, (int)settings.Color);

            setCap(CapabilityId.ICapBrightness, -32);
            setCap(CapabilityId.ICapContrast, 0);
            setCap(CapabilityId.ICapFlipRotation, (int)FlipRotation.Book);
            setCap(CapabilityId.ICapRotation, 0);
            setCap(CapabilityId.ICapAutomaticBorderDetection, 1);

            // The text argument is used only as the name recorded on failure.
            setCustomCap(ICAP_EXT_OVERLAP, 2, "Overlapping");
            setCap(CapabilityId.ICapJpegQuality, 100);

            setCustomCap(ICAP_EXT_HOLEPUNCHREMOVAL, 0, "Hole punch removal");
            setCustomCap(ICAP_EXT_CACHEMODE, 4, "Cache mode - use both memory");

            setCustomCap(ICAP_EXT_SPLITIMAGE, 0, "ICAP_EXT_SPLITIMAGE");
            setCustomCap(ICAP_EXT_CROPPRIORITY, 2, "ICAP_EXT_CROPPRIORITY");
            setCustomCap(ICAP_EXT_PREPICK, 1, "ICAP_EXT_PREPICK");
            setCustomCap(ICAP_EXT_PAPERPROTECTION, 1, "ICAP_EXT_PAPERPROTECTION");
            setCustomCap(ICAP_EXT_HWCOMPRESSION, 1, "ICAP_EXT_HWCOMPRESSION");

            setCap(CapabilityId.ICapAutoDiscardBlankPages, -1);
        }

        /// <summary>
        /// Wraps value in a one-value container whose item type is chosen per capability (Bool,
        /// Int16, Int32 or Fix32), with the int cast to uint for Item.
        /// </summary>
        private void setCap(CapabilityId capId, int value)
        {
            TWCapability cap = null;
            switch (capId)
            {
                case CapabilityId.CapAutoFeed:
                case CapabilityId.CapAutoScan:
                case CapabilityId.CapDuplexEnabled:
                case CapabilityId.ICapAutomaticBorderDetection:
                    cap = new TWCapability(capId, new TWOneValue { Item = (uint)value, ItemType = ItemType.Bool });
                    break;
                case CapabilityId.CapXferCount:
                case CapabilityId.ICapCompression:
                case CapabilityId.ICapPixelType:
                case CapabilityId.ICapXferMech:
                case CapabilityId.ICapImageFileFormat:
                case CapabilityId.ICapSupportedSizes:
                case CapabilityId.ICapJpegPixelType:
                case CapabilityId.ICapFlipRotation:
                case CapabilityId.ICapJpegQuality:
                case CapabilityId.ICapAutoSize:
                    cap = new TWCapability(capId, new TWOneValue { Item = (uint)value, ItemType = ItemType.Int16 });
                    break;
                case CapabilityId.ICapAutoDiscardBlankPages:
                    cap = new TWCapability(capId, new TWOneValue { Item = (uint)value, ItemType = ItemType.Int32 });
                    break;
                case CapabilityId.ICapBrightness:
                case CapabilityId.ICapContrast:
                case CapabilityId.ICapXResolution:
                case CapabilityId.ICapYResolution:
                case CapabilityId.ICapRotation:
                    cap = new TWCapability(capId, new TWOneValue { Item = (uint)value, ItemType = ItemType.Fix32 });
                    break;
                default:
                    break;
            }
            ReturnCode returncode = myDataSource.DGControl.Capability.Set(cap);
            // A failure appends the capability name after a comma and newline: if CapDuplexEnabled
            // and then ICapRotation fail, the text is "CapDuplexEnabled," + newline +
            // "ICapRotation".
            if (returncode != ReturnCode.Success)
            {
                if (!String.IsNullOrEmpty(settingCapabilitiesNotSuccessfull))
                {
                    settingCapabilitiesNotSuccessfull += "," + System.Environment.NewLine;
                }
                settingCapabilitiesNotSuccessfull += capId.ToString();
            }
        }

        /// <summary>
        /// Sends value as a CapCustomDSData Int16 one-value through CapabilityCustom.Set under the
        /// numeric capId; a failure is recorded as in setCap, using capName or, when it is empty,
        /// the number.
        /// </summary>
        private void setCustomCap(ushort capId, int value, string capName = "")
        {
            TWCapability cap = null;
            cap = new TWCapability(CapabilityId.CapCustomDSData, new TWOneValue { Item = (uint)value, ItemType = ItemType.Int16 });
            ReturnCode returncode = myDataSource.DGControl.CapabilityCustom.Set(capId, cap);
            if (returncode != ReturnCode.Success)
            {
                if (!String.IsNullOrEmpty(settingCapabilitiesNotSuccessfull))
                {
                    settingCapabilitiesNotSuccessfull += "," + System.Environment.NewLine;
                }
                settingCapabilitiesNotSuccessfull += String.IsNullOrEmpty(capName) ? capId.ToString() : capName;
            }
        }
    }
}
