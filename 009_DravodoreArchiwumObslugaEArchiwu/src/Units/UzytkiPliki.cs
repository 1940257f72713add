/*
 * Instance helpers for reading a stored document file's binary content, expanding it when
 * compressed, and picking a file to open or save through standard dialogs.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    class UzytkiPliki
    {
        public byte[] ZwrocDaneBinPliku(DAL.SqlCtx ctx, int idPlikiDok)
        {
            // First throws when no row exists for idPlikiDok, and likewise when no binary record
            // exists; the int? id is widened to decimal? for the second query, with null kept as
            // null.
            var idBinJakoInt= DAL.Dal.PLIKI_DOK_DANE__ZCtx(ctx, idPlikiDok).First().ID_DANE_BIN;
            decimal? idBin = idBinJakoInt == null ? (Decimal?)null : (Decimal?)idBinJakoInt.Value;
            
            var rekord = DAL.Dal.DANE_BIN_DANE(idBin, ctx).First();
            // Compressed data is expanded using its recorded compression type; anything else is
            // returned exactly as stored.
            if (Dravodor.Tools.Kompresor.TypyKompresji.CzySkompresowane(rekord.TYP_KOMPR))
            {
                return Kompresor.Dekompresuj(rekord.DANE, rekord.TYP_KOMPR);
            }
            return rekord.DANE;
        }

        public Boolean WybierzPlikZDysku(String opisOkna, String rozszerzenieDomyslne, out String nazwaPliku)
        {
            // nazwaPliku stays empty when the user cancels.
            nazwaPliku = "";
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // For ".pdf" the filter reads "Plik pdf|*.pdf|Inny plik (*.*)|*.*", listing the
                // default extension first with an all-files fallback.
                dlg.Filter = "Plik " + rozszerzenieDomyslne.Replace(".", "") + "|*" + rozszerzenieDomyslne + "|Inny plik (*.*)|*.*";
                dlg.Title = opisOkna;
                dlg.CheckFileExists = true;
                dlg.CheckPathExists = true;
                dlg.DefaultExt = rozszerzenieDomyslne;
                dlg.Multiselect = false;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    nazwaPliku = dlg.FileName;
                    return true;
                }
            }
            return false;
        }

        public Boolean WybierzPlikDoZapisu(String opisOkna, String rozszerzenieDomyslne, ref String nazwaPliku)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                // The ref value preloads the suggested name and is replaced only on OK, so a
                // cancelled dialog leaves it unchanged.
                dlg.FileName = nazwaPliku;
                dlg.Filter = "Plik " + rozszerzenieDomyslne.Replace(".", "") + "|*" + rozszerzenieDomyslne + "|Inny plik (*.*)|*.*";
                dlg.Title = opisOkna;
                dlg.CheckPathExists = true;
                dlg.DefaultExt = rozszerzenieDomyslne;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    nazwaPliku = dlg.FileName;
                    return true;
                }
            }
            return false;
        }
    }
}
