using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Controls
{
    /// <summary>
    /// Podgląd dokumentu XML przetworzonego arkuszem XSL. Przeglądarka IE nie działa poza Windows,
    /// więc wynik (HTML) jest pokazywany jako tekst: bloki w osobnych wierszach, komórki tabel po tabulatorach.
    /// </summary>
    public class CtlPodgladDokumentu : UserControl
    {
        private readonly RichTextBox _tekst;
        private string[] _wierszeDoDruku;
        private int _nastepnyWiersz;

        public CtlPodgladDokumentu()
        {
            _tekst = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = Color.White, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9f) };
            Controls.Add(_tekst);
        }

        /// <summary>
        /// Tekst podglądu
        /// </summary>
        public string TekstPodgladu { get { return _tekst.Text; } }

        /// <summary>
        /// Pobiera treść dokumentu i jego arkusz XSL (gdy dokument nie ma własnego - arkusz ogólny podglądu XML)
        /// </summary>
        public void Inicjalizuj(eDokWS eDokWS, string idDokumentu, string typDokumentu)
        {
            Inicjalizuj(eDokWS, eDokWS.DokumentZwrocTresc(idDokumentu), eDokWS.DokumentZwrocSzablonXsl(idDokumentu));
        }

        public void Inicjalizuj(eDokWS eDokWS, byte[] trescDokumentu, byte[] arkuszXsl)
        {
            if (arkuszXsl == null || arkuszXsl.Length == 0)
            {
                arkuszXsl = eDokWS.ZwrocSzablonXslPodgladXml();
            }
            _tekst.Text = PrzeksztalcNaTekst(trescDokumentu, arkuszXsl);
        }

        /// <summary>
        /// Przekształca dokument arkuszem XSL i zamienia wynik na tekst
        /// </summary>
        internal static string PrzeksztalcNaTekst(byte[] trescDokumentu, byte[] arkuszXsl)
        {
            var xslt = new XslCompiledTransform();
            using (var xr = XmlReader.Create(new MemoryStream(arkuszXsl)))
            {
                xslt.Load(xr);
            }
            var wynik = new XmlDocument();
            using (var xr = XmlReader.Create(new MemoryStream(trescDokumentu)))
            using (var xw = wynik.CreateNavigator().AppendChild())
            {
                xslt.Transform(xr, xw);
            }
            var sb = new StringBuilder();
            DopiszTekst(wynik, sb);
            var wiersze = sb.ToString().Split('\n').Select(w => w.TrimEnd()).ToList();
            return string.Join(Environment.NewLine, wiersze.Where((w, i) => w.Length > 0 || (i > 0 && wiersze[i - 1].Length > 0))).Trim();
        }

        private static void DopiszTekst(XmlNode wezel, StringBuilder sb)
        {
            foreach (XmlNode w in wezel.ChildNodes)
            {
                if (w is XmlText || w is XmlCDataSection || w is XmlWhitespace || w is XmlSignificantWhitespace)
                {
                    sb.Append(System.Text.RegularExpressions.Regex.Replace(w.Value, @"\s+", " "));
                    continue;
                }
                if (!(w is XmlElement e))
                {
                    continue;
                }
                var nazwa = e.LocalName.ToLowerInvariant();
                if (nazwa == "head" || nazwa == "script" || nazwa == "style")
                {
                    continue;
                }
                if (nazwa == "br" || nazwa == "tr" || nazwa == "p" || nazwa == "div" || nazwa == "li" || nazwa == "table" || (nazwa.Length == 2 && nazwa[0] == 'h' && char.IsDigit(nazwa[1])))
                {
                    sb.Append('\n');
                }
                DopiszTekst(e, sb);
                if (nazwa == "td" || nazwa == "th")
                {
                    sb.Append('\t');
                }
                else if (nazwa == "p" || nazwa == "div" || nazwa == "table" || (nazwa.Length == 2 && nazwa[0] == 'h' && char.IsDigit(nazwa[1])))
                {
                    sb.Append('\n');
                }
            }
        }

        /// <summary>
        /// Dokument do wydruku tekstu podglądu
        /// </summary>
        internal PrintDocument UtworzWydruk()
        {
            var druk = new PrintDocument { DocumentName = FindForm()?.Text ?? "Podgląd dokumentu" };
            druk.BeginPrint += (s, e) => RozpocznijWydruk();
            druk.PrintPage += (s, e) => e.HasMorePages = DrukujStrone(e.Graphics, e.MarginBounds);
            return druk;
        }

        internal void RozpocznijWydruk()
        {
            _wierszeDoDruku = _tekst.Text.Replace("\r", "").Split('\n');
            _nastepnyWiersz = 0;
        }

        /// <summary>
        /// Rysuje kolejne wiersze, ile zmieści obszar; zwraca, czy zostały wiersze na następną stronę
        /// </summary>
        internal bool DrukujStrone(Graphics g, Rectangle obszar)
        {
            var wysokosc = _tekst.Font.GetHeight(g);
            float y = obszar.Top;
            while (_nastepnyWiersz < _wierszeDoDruku.Length && y + wysokosc <= obszar.Bottom)
            {
                g.DrawString(_wierszeDoDruku[_nastepnyWiersz++].Replace("\t", "    "), _tekst.Font, Brushes.Black, obszar.Left, y);
                y += wysokosc;
            }
            return _nastepnyWiersz < _wierszeDoDruku.Length;
        }

        /// <summary>
        /// Drukuje podgląd na drukarce wybranej przez użytkownika
        /// </summary>
        public void Drukuj()
        {
            using (var druk = UtworzWydruk())
            using (var dlg = new PrintDialog { Document = druk, UseEXDialog = true })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    druk.Print();
                }
            }
        }
    }
}
