using System.Drawing;
using System.Windows.Forms;
using Dravodor.ObslugaKSeF.UserControls;

namespace Dravodor.ObslugaKSeF.Forms
{
	/// <summary>
	/// Okno podglądu faktury: zakładka HTML (wizualizacja) i zakładka XML (treść pliku).
	/// </summary>
	internal class FormPodgladHtml : Form
	{
		private readonly CtlPodgladHtmlXml ctlPodgladHtmlXml1;

		public FormPodgladHtml()
		{
			ctlPodgladHtmlXml1 = new CtlPodgladHtmlXml { Dock = DockStyle.Fill, Name = "ctlPodgladHtmlXml1" };
			SuspendLayout();
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(900, 700);
			Controls.Add(ctlPodgladHtmlXml1);
			Name = "FormPodgladHtml";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Podgląd faktury KSeF";
			ResumeLayout(false);
		}

		/// <summary>
		/// Pokazuje okno modalnie i wraca po jego zamknięciu.
		/// </summary>
		public static void Wyswietl(byte[] xml, string html)
		{
			using (var form = new FormPodgladHtml())
			{
				form.ctlPodgladHtmlXml1.Xml = xml;
				form.ctlPodgladHtmlXml1.Html = html;
				form.ShowDialog();
			}
		}
	}
}
