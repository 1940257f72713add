/*
 * Shows an invoice two ways: as HTML in a WebBrowser tab and as XML in a data-viewer tab. Browser
 * navigation is blocked except while HTML assigned through the Html property is loading.
 */
using System.Windows.Forms;

namespace Dravodor.ObslugaKSeF.UserControls
{
	internal partial class CtlPodgladHtmlXml : UserControl
	{
		private byte[] _xml;
		private string _html;

		public CtlPodgladHtmlXml()
		{
			InitializeComponent();

			webBrowser_html.AllowNavigation = false;
			webBrowser_html.AllowWebBrowserDrop = false;
			// Navigation is turned back off once each document finishes loading, so links in the
			// shown HTML cannot navigate away.
			webBrowser_html.DocumentCompleted += (s, e) => webBrowser_html.AllowNavigation = false;
		}

		public byte[] Xml
		{
			get { return _xml; }
			set
			{
				_xml = value;
				// NazwaPliku is read at this moment, so it must be set before Xml; when it is
				// null, "Faktura.ksef" is used.
				ctlPodgladDanych1.WyswietlDane(_xml, NazwaPliku ?? "Faktura.ksef", true, true, true, true, true);
			}
		}

		public string Html
		{
			get { return _html; }
			set
			{
				_html = value;
				// DocumentText needs navigation allowed to load; the DocumentCompleted handler
				// turns it off again.
				webBrowser_html.AllowNavigation = true;
				webBrowser_html.DocumentText = _html;
			}
		}

		public string NazwaPliku { get; set; }
	}
}
