/*
 * Accepts the clipboard only when it holds exactly one Outlook attachment. It remembers the data
 * object it inspected so that the reader it creates uses that same object. ZwrocPobieracz
 * therefore needs a prior CzySchowekObslugiwany call and throws otherwise.
 */
using System;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Schowek
{
    class SchowekRozpoznawacz_ZalacznikOutlook : ISchowekRozpoznawacz
    {
        IDataObject _dataObject;

        public bool CzySchowekObslugiwany()
        {
            _dataObject = Clipboard.GetDataObject();
            if (!WklejanieZalacznikowOutlook.CzyWSchowkuJestZalacznikOutlook(_dataObject))
            {
                return false;
            }

            var attachmentNameTemp = WklejanieZalacznikowOutlook.GetAttachedFileNamesFromClipboard(_dataObject);

            if (attachmentNameTemp.Count == 0)
            {
                return false;
            }
            if (attachmentNameTemp.Count > 1)
            {
                // Several attachments show this message and are refused, so the reader's use of
                // the first name never drops the others.
                UzytkiDialog.Okno($"Można wkleić tylko jeden załącznik z tego źródła.\nWykryto {attachmentNameTemp.Count} załączników.\nNależy skopiowac jeden załącznik.");
                return false;
            }

            return true;
        }

        public ISchowekPobieracz ZwrocPobieracz()
        {
            if (_dataObject == null)
                throw new Exception("Nie zainicjalizowano obiektu rozpoznawacza schowka.");

            return new SchowekPobieracz_ZalacznikOutlook(_dataObject);
        }
    }
}
