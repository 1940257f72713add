/*
 * A tabbed preview that shows the same data as HTML, XML and plain text, filling each tab lazily.
 * When data is shown, only the selected tab's child is cleared and initialized, and a per-tab flag
 * stops later switches from rebuilding it. Wyczysc drops the parameters and resets every flag. The
 * selected index is kept in a static field of this class, shared by all its instances but separate
 * from the one in PodgladKsef.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.Wzorce;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    public class PodgladXmlZHtml : WzorPodgladCtl
    {
        /// <summary>
        /// Wyświetlanie poprzednio otwartej zakładki
        /// </summary>
        private static int _currentPageIndex = 0;
        /// <summary>
        /// Each flag is true once its tab holds the current data and is set back to false by the
        /// matching Wyczysc_ method.
        /// </summary>
        private bool _wyswietlono_HTML = false;
        private bool _wyswietlono_XML = false;
        private bool _wyswietlono_TXT = false;
        /// <summary>
        /// Null when the parameterless constructor is used, in which case the HTML child gets a
        /// null converter.
        /// </summary>
        private readonly IKonwerterDanychDoPodgladu _konwerterDanych_Html;
        private IContainer components;
        private TabControl tcPodglad;
        private TabPage tabPage_PodgladHtml;
        private TabPage tabPage_PodgladXml;
        private TabPage tabPage_PodgladTxt;
        private PodgladXml podgladXml1;
        private PodgladHtml podgladHtml1;
        private PodgladTxt podgladTxt1;

        public PodgladXmlZHtml()
        {
            InitializeComponent();
        }

        public PodgladXmlZHtml(IKonwerterDanychDoPodgladu konwerterDanych_Html) : this()
        {
            _konwerterDanych_Html = konwerterDanych_Html;
        }

        protected override void KonfigurujKontrolki()
        {
            base.KonfigurujKontrolki();
            this.podgladHtml1.KonwerterDanych_Html = _konwerterDanych_Html;

            // Attached before the saved index is restored, so a restore that changes the tab also
            // fills it.
            this.tcPodglad.SelectedIndexChanged += (s, ea) =>
            {
                _currentPageIndex = this.tcPodglad.SelectedIndex;
                WyswietlPodgladBiezacejZakladki();
            };

            // Pages are added in the order HTML, XML, Text, so a saved index of 1 opens the XML
            // tab.
            this.tcPodglad.SelectedIndex = _currentPageIndex;
        }

        protected override void WyswietlPodglad()
        {
            base.WyswietlPodglad();
            // Builds only the visible tab; the other tabs wait until they are selected.
            WyswietlPodgladBiezacejZakladki();
        }

        private void WyswietlPodgladBiezacejZakladki()
        {
            // The flag is set only after the child has been initialized, so an exception leaves it
            // false and the tab is tried again on the next selection.
            if (this.tcPodglad.SelectedTab == this.tabPage_PodgladXml)
            {
                if (!_wyswietlono_XML)
                {
                    WyswietlPodglad_XML();
                    _wyswietlono_XML = true;
                }
            }
            else if (this.tcPodglad.SelectedTab == this.tabPage_PodgladHtml)
            {
                if (!_wyswietlono_HTML)
                {
                    WyswietlPodglad_HTML();
                    _wyswietlono_HTML = true;
                }
            }
            else if (this.tcPodglad.SelectedTab == this.tabPage_PodgladTxt)
            {
                if (!_wyswietlono_TXT)
                {
                    WyswietlPodglad_TXT();
                    _wyswietlono_TXT = true;
                }
            }
        }
        private void WyswietlPodglad_XML()
        {
            // Clearing resets this tab's flag and empties the child before it is given the shared
            // parameters.
            Wyczysc_XML();
            this.podgladXml1.Inicjalizuj(_parametryPodgladu);
        }

        private void WyswietlPodglad_HTML()
        {
            Wyczysc_HTML();
            this.podgladHtml1.Inicjalizuj(_parametryPodgladu);
        }

        private void WyswietlPodglad_TXT()
        {
            Wyczysc_TXT();
            this.podgladTxt1.Inicjalizuj(_parametryPodgladu);
        }

        public override void Wyczysc()
        {
            base.Wyczysc();
            // With the parameters set to null, a later tab switch initializes children with null
            // until new data is shown.
            _parametryPodgladu = null;
            Wyczysc_HTML();
            Wyczysc_XML();
            Wyczysc_TXT();
        }

        private void Wyczysc_HTML()
        {
            _wyswietlono_HTML = false;
            podgladHtml1.Wyczysc();
        }

        private void Wyczysc_XML()
        {
            _wyswietlono_XML = false;
            podgladXml1.Wyczysc();
        }

        private void Wyczysc_TXT()
        {
            _wyswietlono_TXT = false;
            podgladTxt1.Wyczysc();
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

        /// <summary>
        /// Page order here fixes the tab indices that the static _currentPageIndex refers to.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcPodglad = new TabControl();
            this.tabPage_PodgladHtml = new TabPage();
            this.podgladHtml1 = new PodgladHtml();
            this.tabPage_PodgladXml = new TabPage();
            this.podgladXml1 = new PodgladXml();
            this.tabPage_PodgladTxt = new TabPage();
            this.podgladTxt1 = new PodgladTxt();
            this.tcPodglad.SuspendLayout();
            this.tabPage_PodgladHtml.SuspendLayout();
            this.tabPage_PodgladXml.SuspendLayout();
            this.tabPage_PodgladTxt.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcPodglad
            // 
            this.tcPodglad.Controls.Add(this.tabPage_PodgladHtml);
            this.tcPodglad.Controls.Add(this.tabPage_PodgladXml);
            this.tcPodglad.Controls.Add(this.tabPage_PodgladTxt);
            this.tcPodglad.Dock = DockStyle.Fill;
            this.tcPodglad.Location = new Point(0, 0);
            this.tcPodglad.Name = "tcPodglad";
            this.tcPodglad.SelectedIndex = 0;
            this.tcPodglad.Size = new Size(294, 255);
            this.tcPodglad.TabIndex = 0;
            // 
            // tabPage_PodgladHtml
            // 
            this.tabPage_PodgladHtml.Controls.Add(this.podgladHtml1);
            this.tabPage_PodgladHtml.Location = new Point(4, 22);
            this.tabPage_PodgladHtml.Name = "tabPage_PodgladHtml";
            this.tabPage_PodgladHtml.Padding = new Padding(3);
            this.tabPage_PodgladHtml.Size = new Size(286, 229);
            this.tabPage_PodgladHtml.TabIndex = 0;
            this.tabPage_PodgladHtml.Text = "HTML";
            this.tabPage_PodgladHtml.UseVisualStyleBackColor = true;
            // 
            // podgladHtml1
            // 
            this.podgladHtml1.CzySzybkieWklejanie = false;
            this.podgladHtml1.Dock = DockStyle.Fill;
            this.podgladHtml1.KonwerterDanych_Html = null;
            this.podgladHtml1.Location = new Point(3, 3);
            this.podgladHtml1.Name = "podgladHtml1";
            this.podgladHtml1.Size = new Size(280, 223);
            this.podgladHtml1.TabIndex = 0;
            // 
            // tabPage_PodgladXml
            // 
            this.tabPage_PodgladXml.Controls.Add(this.podgladXml1);
            this.tabPage_PodgladXml.Location = new Point(4, 22);
            this.tabPage_PodgladXml.Name = "tabPage_PodgladXml";
            this.tabPage_PodgladXml.Padding = new Padding(3);
            this.tabPage_PodgladXml.Size = new Size(286, 229);
            this.tabPage_PodgladXml.TabIndex = 1;
            this.tabPage_PodgladXml.Text = "XML";
            this.tabPage_PodgladXml.UseVisualStyleBackColor = true;
            // 
            // podgladXml1
            // 
            this.podgladXml1.CzySzybkieWklejanie = false;
            this.podgladXml1.Dock = DockStyle.Fill;
            this.podgladXml1.Location = new Point(3, 3);
            this.podgladXml1.Name = "podgladXml1";
            this.podgladXml1.Size = new Size(280, 223);
            this.podgladXml1.TabIndex = 0;
            // 
            // tabPage_PodgladTxt
            // 
            this.tabPage_PodgladTxt.Controls.Add(this.podgladTxt1);
            this.tabPage_PodgladTxt.Location = new Point(4, 22);
            this.tabPage_PodgladTxt.Name = "tabPage_PodgladTxt";
            this.tabPage_PodgladTxt.Padding = new Padding(3);
            this.tabPage_PodgladTxt.Size = new Size(286, 229);
            this.tabPage_PodgladTxt.TabIndex = 2;
            this.tabPage_PodgladTxt.Text = "Tekst";
            this.tabPage_PodgladTxt.UseVisualStyleBackColor = true;
            // 
            // podgladTxt1
            // 
            this.podgladTxt1.CzySzybkieWklejanie = false;
            this.podgladTxt1.Dock = DockStyle.Fill;
            this.podgladTxt1.Location = new Point(3, 3);
            this.podgladTxt1.Name = "podgladTxt1";
            this.podgladTxt1.Size = new Size(280, 223);
            this.podgladTxt1.TabIndex = 0;
            // 
            // PodgladXmlZHtml
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.tcPodglad);
            this.Name = "PodgladXmlZHtml";
            this.tcPodglad.ResumeLayout(false);
            this.tabPage_PodgladHtml.ResumeLayout(false);
            this.tabPage_PodgladXml.ResumeLayout(false);
            this.tabPage_PodgladTxt.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
