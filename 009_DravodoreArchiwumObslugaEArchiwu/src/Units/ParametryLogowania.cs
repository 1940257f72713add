/*
 * Carries the server, database, credentials, user and application identity that
 * Logi.ZapiszBezKontekstu uses to write a log without the eA context.
 */
using Dravodor.eArchiwum.ePodpisywanie;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public class ParametryLogowania
    {
        private string _firmaKontekstowaID = null;
        public string Serwer { get; set; }
        public string Baza { get; set; }
        public string Login { get; set; }
        public string Haslo { get; set; }
        public string HashHasla { get; set; }
        public string LoginPrawa { get; set; }
        public string LoginKontekstowy { get; set; }
        public string FirmaKontekstowaID
        {
            get { return _firmaKontekstowaID; }
            set
            {
                // Strips braces and square brackets, e.g. "{ABC}" becomes "ABC". A null value
                // stays null.
                value = value?.Replace("{", "").Replace("}", "").Replace("[", "").Replace("]", "");

                // The comparison ignores case through ToUpper. This one identifier is stored as
                // the other fixed identifier, and every other value is stored as cleaned.
                if (value.ExtIfNullEmptyOrWhitespace("").ToUpper() == "A3C6D39D-6158-4613-A457-A34D90AA0707")
                    _firmaKontekstowaID = "561EA76B-373F-4A92-AA11-5C81F852CC10";
                else
                    _firmaKontekstowaID = value;
            }
        }
        public string AplikacjaNazwa { get; set; }
        public string AplikacjaWersja { get; set; }
        public string AplikacjaID { get; set; }
    }
}
