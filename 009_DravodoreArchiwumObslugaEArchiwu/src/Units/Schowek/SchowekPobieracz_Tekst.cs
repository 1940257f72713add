/*
 * Saves clipboard text as one in-memory file whose extension follows the first text form found,
 * checked in the order CSV, HTML, RTF, Unicode text, plain text. The text becomes bytes in the
 * system default encoding, or in BOM-prefixed UTF-8 when the HTML names that charset. The file is
 * named Tekst_ plus a timestamp.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Schowek
{
    class SchowekPobieracz_Tekst : ISchowekPobieracz
    {
        /// <summary>
        /// używane do ustalenia w komunikacie co jest w schowku
        /// </summary>
        public string TypDanych { get { return "tekst"; } }
        public int LiczbaPlikow { get { return 1; } }

        public IEnumerable<PlikZeSchowka> ZwrocPliki()
        {
            var ret = new PlikZeSchowka();
            string tekst = null;
            String ext = ".txt";
            System.Text.Encoding encoding = System.Text.Encoding.Default;

            if (Clipboard.ContainsText(TextDataFormat.CommaSeparatedValue))
            {
                tekst = Clipboard.GetText(TextDataFormat.CommaSeparatedValue);
                // When the text comes back empty or whitespace, the raw CSV data is read instead
                // and decoded with the default encoding. The cast throws if that data is not a
                // MemoryStream.
                if (tekst.ExtIsNullOrWhitespace())
                {
                    using (var ms = (MemoryStream)Clipboard.GetData(DataFormats.CommaSeparatedValue))
                    {
                        var bytes = ms.ToArray();
                        tekst = System.Text.Encoding.Default.GetString(bytes);
                    }
                }
                ext = ".csv";
            }
            else if (Clipboard.ContainsData(DataFormats.Html))
            {
                tekst = Clipboard.GetText(TextDataFormat.Html);
                // Clipboard HTML carries a description header before the markup, which is cut off
                // here.
                tekst = WytnijNaglowekSchowkaHtml(tekst);

                //17-10-2019, https://stackoverflow.com/questions/9192292/how-do-i-properly-force-a-content-encoding-of-utf-8-for-an-httpresponse
                //wykryto kodowanie utf-8 w przekazanych danych
                if (tekst.ToLower().Contains("charset=utf-8"))
                {
                    // The file bytes are GetPreamble() followed by the encoded text, so this
                    // encoder also writes the three BOM bytes EF BB BF first: "ab" is stored as 5
                    // bytes.
                    encoding = new System.Text.UTF8Encoding(true /* encoderShouldEmitUTF8Identifier (BOM) */, false /* throwOnInvalidBytes */);
                }

                ext = ".html";
            }
            else if (Clipboard.ContainsText(TextDataFormat.Rtf))
            {
                tekst = Clipboard.GetText(TextDataFormat.Rtf);
                ext = ".rtf";
            }
            else if (Clipboard.ContainsText(TextDataFormat.UnicodeText))
            {
                // Unicode and plain text keep the default .txt extension.
                tekst = Clipboard.GetText(TextDataFormat.UnicodeText);
            }
            else
            {
                tekst = Clipboard.GetText(TextDataFormat.Text);
            }

            ret.NazwaPliku = "Tekst_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss") + ext;
            ret.NazwaPlikuZeSciezka = ret.NazwaPliku;


            //17-10-2019, https://stackoverflow.com/questions/11557365/why-is-filestream-appending-utf8-byte-order-mark-after-text
            ret.TrescPliku = encoding.GetPreamble().Concat(encoding.GetBytes(tekst)).ToArray();



            yield return ret;
        }



        /// <summary>
        /// Returns the text from the first "&lt;html" onward, or the whole text when it is absent.
        /// The search is case sensitive, so "&lt;HTML" is not found.
        /// </summary>
        private string WytnijNaglowekSchowkaHtml(string dane)
        {
            string header = "<html";
            int startPoz;

            startPoz = dane.IndexOf(header);
            if (startPoz < 0)
            {
                return dane;
            }

            return dane.Substring(startPoz);
        }

    }
}
