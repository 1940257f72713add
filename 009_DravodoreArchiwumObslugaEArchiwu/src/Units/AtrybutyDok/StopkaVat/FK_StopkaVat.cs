/*
 * Builds the editor for a VAT footer attribute and defines StopkaVat_Dane, the XML-serializable
 * model of that footer. The factory reads a net flag from the attribute's XML parameters and
 * passes it to the editor. StopkaVat_Dane holds a gross amount and a list of rows, and serializes
 * the flag and the amount as strings in invariant culture.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.StopkaVat
{
    class FK_AtrybutyDok_StopkaVat : FA_AtrybutyDok
    {
        private const string cCzyNetto = "CzyNetto";
        private bool _czyNetto;

        /// <summary>
        /// The flag stays false unless the ExtIsNullOrWhitespace check fails and the deserialized
        /// Parametry holds an entry named CzyNetto with value exactly "1"; values such as "0" or
        /// "true" give false.
        /// </summary>
        public FK_AtrybutyDok_StopkaVat(string parametry)
        {
            if (!parametry.ExtIsNullOrWhitespace())
            {
                var par = parametry.ExtXmlToObj<Parametry>();
                _czyNetto = par.Parametr.FirstOrDefault(x => x.nazwa == cCzyNetto && x.wartosc == "1") != null;
            }
        }

        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new StopkaVat_Edytor(_czyNetto);
        }

        public override IAtrybutDok_Walidator UtworzWalidator()
        {
            throw new NotImplementedException();
        }
    }

    [XmlRoot("StopkaVat")]
    public class StopkaVat_Dane
    {
        private decimal _WartoscBrutto;

        private IList<DAL.KlasyDM.S_STAWEK_VAT_LISTA> _stawkiVat;

        private bool _czyNetto;

        /// <summary>
        /// Pozycje starts empty, so rows can be added at once.
        /// </summary>
        public StopkaVat_Dane(IList<DAL.KlasyDM.S_STAWEK_VAT_LISTA> stawkiVat, bool czyNetto)
        {
            _stawkiVat = stawkiVat;
            Pozycje = new List<StopkaVat_Pozycja>();
            _czyNetto = czyNetto;
        }

        /// <summary>
        /// Returning null when the flag is false lets XmlSerializer omit the attribute entirely; on
        /// read, only "1" sets the flag.
        /// </summary>
        [XmlAttribute("czyNetto")]
        public string CzyNetto
        {
            get
            {
                return _czyNetto ? "1" : null;
            }
            set
            {
                _czyNetto = value == "1";
            }
        }

        /// <summary>
        /// Formatting uses F2 in invariant culture, so 1234.5 is written as "1234.50"; the setter
        /// parses with invariant culture and does not round, and text that is not a number throws
        /// FormatException.
        /// </summary>
        [XmlElement("WartoscBrutto")]
        public string WartoscBruttoAsString
        {
            get
            {
                return _WartoscBrutto.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                _WartoscBrutto = decimal.Parse(value.ExtIsNullOrWhitespace("0"), System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The setter rounds to two decimals away from zero, for example 10.125 becomes 10.13 and
        /// -10.125 becomes -10.13.
        /// </summary>
        [XmlIgnore]
        public decimal WartoscBrutto
        {
            get
            {
                return _WartoscBrutto;
            }
            set
            {
                _WartoscBrutto = Math.Round(value, 2, MidpointRounding.AwayFromZero);
            }
        }

        [XmlArray("Pozycje"), XmlArrayItem("Pozycja")]
        public List<StopkaVat_Pozycja> Pozycje { get; set; }

        /// <summary>
        /// Used for deserialization; it leaves Pozycje null unless the serializer assigns it.
        /// </summary>
        private StopkaVat_Dane()
        {
        }
    }
}
