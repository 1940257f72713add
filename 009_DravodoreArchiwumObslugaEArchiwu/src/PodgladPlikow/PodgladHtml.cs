/*
 * Shows HTML in an embedded WebBrowser that cannot navigate or accept dropped content.
 * WyswietlPodglad clears the browser, then builds the markup one of two ways. If
 * KonwerterDanych_Html is set, it converts the preview bytes and casts the result to string.
 * Otherwise it decodes the bytes as UTF-8. Either way, the text goes through
 * WpiszHtmlDoWebBrowsera.
 */
using System.Text;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.Wzorce;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    public partial class PodgladHtml : WzorPodgladCtl
    {

        /// <summary>
        /// Optional converter. When it is null, the raw bytes are taken to be UTF-8 HTML.
        /// </summary>
        public IKonwerterDanychDoPodgladu KonwerterDanych_Html { get; set; }

        public PodgladHtml()
        {
            InitializeComponent();
        }

        public PodgladHtml(IKonwerterDanychDoPodgladu konwerterDanych_Html)
        {
            InitializeComponent();
            KonwerterDanych_Html = konwerterDanych_Html;
        }

        protected override void KonfigurujKontrolki()
        {
            base.KonfigurujKontrolki();

            webBrowser_HTML.AllowNavigation = false;
            webBrowser_HTML.AllowWebBrowserDrop = false;
            webBrowser_HTML.MinimumSize = new System.Drawing.Size(20, 20);
        }


        protected override void WyswietlPodglad()
        {
            base.WyswietlPodglad();

            Wyczysc();
            if (KonwerterDanych_Html != null)
            {
                // KonwertujDane must return a string here, because the cast throws for any other
                // object type.
                WpiszHtmlDoWebBrowsera(webBrowser_HTML, (string)KonwerterDanych_Html.KonwertujDane(_parametryPodgladu.Dane));
            }
            else
            {
                // With throwOnInvalidBytes false, malformed byte sequences decode to replacement
                // characters and do not raise an exception.
                UTF8Encoding utf8Encoding = new UTF8Encoding(false, false);
                WpiszHtmlDoWebBrowsera(webBrowser_HTML, utf8Encoding.GetString(_parametryPodgladu.Dane));
            }
            return;
        }

        public override void Wyczysc()
        {
            base.Wyczysc();

            // Swaps in a trivial document, then opens a new empty one.
            webBrowser_HTML.DocumentText = "<b/><i/>";
            webBrowser_HTML?.Document?.OpenNew(false);

            webBrowser_HTML.DocumentText = "<b/><i/>";
            webBrowser_HTML?.Document?.OpenNew(false);
        }

        /// <summary>
        /// Sets DocumentText first. If reading it back gives an empty string, it writes the markup
        /// straight into the current Document as a fallback.
        /// </summary>
        private void WpiszHtmlDoWebBrowsera(WebBrowser webBrowser, string html)
        {
            webBrowser.DocumentText = html;
            if (webBrowser.DocumentText.Length == 0)
            {
                webBrowser.Document?.Write(html);
            }
        }
    }
}
