/*
 * Shows PDF bytes in the embedded AcroPDF ActiveX control. The control loads documents by file
 * path, so Inicjalizuj writes the bytes to a fresh temporary file and loads that path. The file is
 * deleted at the start of the next Inicjalizuj or when the control is disposed. Wyczysc drops the
 * bytes and unloads the document. Zoom requests are ignored.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.Wzorce;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    public partial class PodgladPdf : UserControl, IKontrolkaPodgladuIntf
    {
        public PodgladPdf()
        {
            // Creating the ActiveX control throws COMException when its component is unavailable.
            // It is rethrown with a message that names Adobe Acrobat Reader.
            try
            {
                InitializeComponent();
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                throw new Exception("Sprawdź czy masz zainstalowaną aplikację Adobe Acrobat Reader", ex);
            }

        }

        byte[] _dane;

        public event ZapamietajEventHandler ZapamietajEvent;

        /// <summary>
        /// Path of the temporary file holding the loaded PDF. An empty value means no file has been
        /// written yet.
        /// </summary>
        string _tempFileToDelete = "";
        public void ZoomIn()
        {
            //Do nothing
        }

        public void ZoomOut()
        {
            //Do nothing
        }

        public void Inicjalizuj(ParametryPodgladu parametryPodgladu)
        {
            // Removes the previous document's temporary file before a new one is created.
            DeleteTempFile();

            Wyczysc();
            _dane = parametryPodgladu.Dane;

            if (_dane != null)
            {
                // GetTempFileName creates a new empty file, which is then overwritten with the PDF
                // bytes. It stays on disk while the viewer shows it.
                _tempFileToDelete = Path.GetTempFileName();
                File.WriteAllBytes(_tempFileToDelete, _dane);
                this.axAcroPDF1.LoadFile(_tempFileToDelete);
                this.axAcroPDF1.Refresh();
            }
            else
            {
                // Null data unloads the viewer, and no temporary file is created.
                this.axAcroPDF1.LoadFile(null);
            }
        }

        private void DeleteTempFile()
        {
            // Any failure while deleting is ignored, so loading and disposing carry on.
            if (!string.IsNullOrEmpty(_tempFileToDelete))
            {
                try
                {
                    if (File.Exists(_tempFileToDelete))
                    {
                        File.Delete(_tempFileToDelete);
                    }
                }
                catch { }
            }
        }

        private void OuterPanel_EnabledChanged(object sender, EventArgs e)
        {
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Deletes the temporary file only on an explicit Dispose.
                DeleteTempFile();
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        public void Wyczysc()
        {
            _dane = null;
            this.axAcroPDF1.LoadFile(null);
        }
    }
}
