/*
 * Shows XML data as a formatted page by running it through an XSL stylesheet embedded as a
 * resource and loading the resulting HTML into a WebBrowser. Navigation and drag-drop are
 * disabled, so the control only displays what this code writes into it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.Wzorce;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    public class PodgladXml : WzorPodgladCtl
    {
        private IContainer components;
        private WebBrowser webBrowser_XML;

        public PodgladXml()
        {
            this.InitializeComponent();
        }

        protected override void KonfigurujKontrolki()
        {
            base.KonfigurujKontrolki();

            // Navigation is turned off so that links in the transformed page cannot take the
            // browser elsewhere.
            this.webBrowser_XML.AllowNavigation = false;
            this.webBrowser_XML.AllowWebBrowserDrop = false;
            this.webBrowser_XML.MinimumSize = new Size(20, 20);
        }

        protected override void WyswietlPodglad()
        {
            base.WyswietlPodglad();
            this.Wyczysc();
            if (_parametryPodgladu?.Dane != null)
            {
                // The second argument names the embedded stylesheet resource; TransformujXml
                // returns the HTML text that is written into the browser.
                var transformacja = UzytkiXml.TransformujXml(_parametryPodgladu.Dane, "Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSL.xml-pretty-print.xsl");
                WpiszHtmlDoWebBrowsera(this.webBrowser_XML, transformacja);
            }
        }

        public override void Wyczysc()
        {
            base.Wyczysc();
            // A minimal document is loaded and then replaced by an empty one. Document can still
            // be null before the browser has loaded anything, hence the null check.
            this.webBrowser_XML.DocumentText = "<b/>";
            this.webBrowser_XML.Document?.OpenNew(true);
        }

        private void WpiszHtmlDoWebBrowsera(WebBrowser webBrowser, string html)
        {
            webBrowser.DocumentText = html;
            // If the browser reports no document text after the assignment, the HTML is written
            // straight into the current document instead.
            if (webBrowser.DocumentText.Length == 0)
            {
                webBrowser.Document?.Write(html);
            }
        }

        /// <summary>
        /// <see cref="ContainerControl.Dispose(bool)"/>
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser_XML = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser_XML
            // 
            this.webBrowser_XML.Dock = DockStyle.Fill;
            this.webBrowser_XML.Location = new Point(0, 0);
            this.webBrowser_XML.MinimumSize = new Size(20, 20);
            this.webBrowser_XML.Name = "webBrowser_XML";
            this.webBrowser_XML.Size = new Size(294, 255);
            this.webBrowser_XML.TabIndex = 1;
            // 
            // PodgladXml
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.webBrowser_XML);
            this.Name = "PodgladXml";
            this.ResumeLayout(false);
        }
    }
}
