using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.ObslugaKSeF.UserControls
{
    partial class CtlPodgladHtmlXml
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl1 = new TabControl();
            tpHtml = new TabPage();
            webBrowser_html = new WebBrowser();
            tpXml = new TabPage();
            ctlPodgladDanych1 = new CtlPodgladDanych();
            tabControl1.SuspendLayout();
            tpHtml.SuspendLayout();
            tpXml.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tpHtml);
            tabControl1.Controls.Add(tpXml);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(661, 472);
            tabControl1.TabIndex = 0;
            // 
            // tpHtml
            // 
            tpHtml.Controls.Add(webBrowser_html);
            tpHtml.Location = new Point(4, 22);
            tpHtml.Name = "tpHtml";
            tpHtml.Padding = new Padding(3);
            tpHtml.Size = new Size(653, 446);
            tpHtml.TabIndex = 0;
            tpHtml.Text = "HTML";
            tpHtml.UseVisualStyleBackColor = true;
            // 
            // webBrowser_html
            // 
            webBrowser_html.Dock = DockStyle.Fill;
            webBrowser_html.Location = new Point(3, 3);
            webBrowser_html.MinimumSize = new Size(20, 20);
            webBrowser_html.Name = "webBrowser_html";
            webBrowser_html.Size = new Size(647, 440);
            webBrowser_html.TabIndex = 0;
            // 
            // tpXml
            // 
            tpXml.Controls.Add(ctlPodgladDanych1);
            tpXml.Location = new Point(4, 22);
            tpXml.Name = "tpXml";
            tpXml.Padding = new Padding(3);
            tpXml.Size = new Size(653, 446);
            tpXml.TabIndex = 1;
            tpXml.Text = "XML";
            tpXml.UseVisualStyleBackColor = true;
            // 
            // ctlPodgladDanych1
            // 
            ctlPodgladDanych1.ACzyWyswietlacPrzyciskSprawdzaniaXml = false;
            ctlPodgladDanych1.Dock = DockStyle.Fill;
            ctlPodgladDanych1.Location = new Point(3, 3);
            ctlPodgladDanych1.Name = "ctlPodgladDanych1";
            ctlPodgladDanych1.Size = new Size(647, 440);
            ctlPodgladDanych1.TabIndex = 0;
            // 
            // CtlPodgladHtmlXml
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabControl1);
            Name = "CtlPodgladHtmlXml";
            Size = new Size(661, 472);
            tabControl1.ResumeLayout(false);
            tpHtml.ResumeLayout(false);
            tpXml.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private TabControl tabControl1;
        private TabPage tpHtml;
        private TabPage tpXml;
        private WebBrowser webBrowser_html;
        private CtlPodgladDanych ctlPodgladDanych1;
    }
}
