using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.CSKWrapper.Units
{
    /// <summary>
    /// Opis wywoływanej metody usługi CSK (parametr metodaXml): kto woła, co i z jakimi parametrami.
    /// </summary>
    [System.Serializable()]
    [XmlRoot("Metoda", Namespace = "", IsNullable = false)]
    public class Metoda
    {
        public string IuProgramu;
        public string IuUzytkownika;
        public string Nazwa;
        [XmlArray("Parametry")]
        [XmlArrayItem("Parametr")]
        public Parametr[] Parametry;
    }

    /// <summary>
    /// Pojedynczy parametr metody CSK.
    /// </summary>
    [System.Serializable()]
    public class Parametr
    {
        [XmlAttribute()]
        public string Nazwa;
        [XmlAttribute()]
        public string Wartosc;
    }

    /// <summary>
    /// Lista parametrów budowana przed wywołaniem; ToArray daje tablicę dla Metoda.Parametry.
    /// </summary>
    public class Params : List<Parametr>
    {
        public void AddParam(string nazwa, string wartosc)
        {
            Add(new Parametr { Nazwa = nazwa, Wartosc = wartosc });
        }
    }

    /// <summary>
    /// Grupa uprawnień aplikacji przesyłana jako daneXml metod GrupyUprawnien.Dodaj/Edytuj.
    /// </summary>
    [System.Serializable()]
    [XmlRoot("GrupaUprawnien", Namespace = "", IsNullable = false)]
    public class GrupaUprawnien
    {
        public string IuGrupyUprawnien;
        public string IuFirmy;
        public string IuProgramu;
        public string NazwaGrupy;
        /// <summary>
        /// "t" - aktywna, "n" - nieaktywna.
        /// </summary>
        public string CzyAktywna;
    }

    /// <summary>
    /// Firma z listy zwracanej przez Firma.ZwrocListeFirm.
    /// </summary>
    [System.Serializable()]
    [XmlType(AnonymousType = true)]
    public class FirmaKontrahentListaFirmaKontrahent
    {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IuFirmy;
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdKontrahenta;
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaSkrocona;
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaPelna;
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nip;
    }
}
