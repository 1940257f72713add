/*
 * Produces one in-memory file from an Outlook attachment on the clipboard, using the data object
 * captured by the recognizer. The name is the first attachment name and the content is the
 * attachment's bytes. Both are read only when ZwrocPliki is enumerated, and an empty name list
 * makes the indexing throw.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Schowek
{
    class SchowekPobieracz_ZalacznikOutlook : ISchowekPobieracz
    {
        IDataObject _dataObject;
        public string TypDanych { get { return "załącznik Outlook"; } }
        public int LiczbaPlikow { get { return 1; } }


        public SchowekPobieracz_ZalacznikOutlook(IDataObject dataObject)
        {
            this._dataObject = dataObject;
        }

        public IEnumerable<PlikZeSchowka> ZwrocPliki()
        {
            var nazwaPliku = WklejanieZalacznikowOutlook.GetAttachedFileNamesFromClipboard(_dataObject);

            var ret = new PlikZeSchowka();
            ret.NazwaPliku = nazwaPliku[0];
            ret.NazwaPlikuZeSciezka = ret.NazwaPliku;
            ret.TrescPliku = WklejanieZalacznikowOutlook.GetAttachmentFromClipboardAsByteArray(_dataObject);

            yield return ret;
        }
    }
}
