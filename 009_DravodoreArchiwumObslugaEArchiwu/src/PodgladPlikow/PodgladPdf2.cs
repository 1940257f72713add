/*
 * Shows PDF bytes by writing them to a temporary .pdf file and navigating an embedded WebBrowser
 * to it. The file path is remembered so that the next Inicjalizuj or Dispose can delete it, while
 * Wyczysc only blanks the browser. A Navigating handler keeps the browser on local files and the
 * blank page and sends web links to the shell.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    public class PodgladPdf2 : UserControl, IKontrolkaPodgladuIntf
    {
        private byte[] _dane;
        private IContainer components;
        private Panel OuterPanel;
        private WebBrowser webBrowser1;
        /// <summary>
        /// An empty string means no temporary file is pending deletion.
        /// </summary>
        private string _tempFileToDelete = "";

        /// <summary>
        /// <see cref="IKontrolkaPodgladuIntf.ZapamietajEvent"/>
        /// </summary>
        public event ZapamietajEventHandler ZapamietajEvent;

        public PodgladPdf2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// <see cref="IKontrolkaPodgladuIntf.ZoomIn"/>
        /// </summary>
        public void ZoomIn()
        {
        }

        /// <summary>
        /// <see cref="IKontrolkaPodgladuIntf.ZoomOut"/>
        /// </summary>
        public void ZoomOut()
        {
        }

        /// <summary>
        /// <see cref="IKontrolkaPodgladuIntf.Inicjalizuj"/>
        /// </summary>
        public void Inicjalizuj(ParametryPodgladu parametryPodgladu)
        {
            // The browser is blanked and the previous temporary file deleted before the new one is
            // written.
            Wyczysc();
            _dane = parametryPodgladu.Dane;
            DeleteTempFile();
            // With null data the browser stays blank and no file is created.
            if (_dane != null)
            {
                // GetTempFileName creates an empty .tmp file. Only its name is reused with a .pdf
                // extension, and the .tmp file itself is deleted.
                string plikTmp = Path.GetTempFileName();
                _tempFileToDelete = Path.ChangeExtension(plikTmp, ".pdf");
                File.Delete(plikTmp);
                File.WriteAllBytes(_tempFileToDelete, _dane);
                webBrowser1.Navigate(_tempFileToDelete);
            }
        }

        private void DeleteTempFile()
        {
            // Deletion errors are swallowed, so a file that cannot be removed is left on disk. The
            // path is not reset, so the next call checks it again until a new file replaces it.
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

        /// <summary>
        /// <see cref="ContainerControl.Dispose(bool)"/>
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The last temporary file is removed when the control is disposed.
                DeleteTempFile();
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void Wyczysc()
        {
            // Leaves the temporary file in place; it is deleted only by the next Inicjalizuj or by
            // Dispose.
            webBrowser1.Navigate("about:blank");
            _dane = null;
        }

        /// <summary>
        /// Web links clicked inside the document open in the system's default handler instead of in
        /// this control. Only file URLs and the blank page of Wyczysc load in place. A null URL or any other scheme is cancelled.
        /// </summary>
        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url != null)
            {
                if (e.Url.Scheme == Uri.UriSchemeHttp || e.Url.Scheme == Uri.UriSchemeHttps)
                {
                    e.Cancel = true;
                    var processStartInfo = new ProcessStartInfo
                    {
                        FileName = e.Url.ToString(),
                        UseShellExecute = true
                    };
                    Process.Start(processStartInfo);
                    return;
                }
            }
            // Web URLs returned above, so this handles the rest; about:blank is matched as a whole
            // string because its scheme is not file.
            if (e.Url == null || (e.Url.Scheme != Uri.UriSchemeFile && e.Url.ToString() != "about:blank"))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Attaching webBrowser1_Navigating here is what makes the URL filter apply to every
        /// navigation.
        /// </summary>
        private void InitializeComponent()
        {
            this.OuterPanel = new Panel();
            this.webBrowser1 = new WebBrowser();
            this.OuterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // OuterPanel
            // 
            this.OuterPanel.Controls.Add(this.webBrowser1);
            this.OuterPanel.Dock = DockStyle.Fill;
            this.OuterPanel.Location = new Point(0, 0);
            this.OuterPanel.Name = "OuterPanel";
            this.OuterPanel.Size = new Size(481, 302);
            this.OuterPanel.TabIndex = 0;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(481, 302);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Navigating += new WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            // 
            // PodgladPdf2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.OuterPanel);
            this.Name = "PodgladPdf2";
            this.Size = new Size(481, 302);
            this.OuterPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
