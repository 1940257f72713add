/*
 * XmlSerializer root for a Kontrahenci document with no namespace, where each Kontrahent child
 * directly under the root becomes one list item. Test parses an embedded sample with ExtXmlToObj
 * and returns it serialized again with ExtToXml. The result is a round trip of the mapping that
 * can be inspected.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.WSiFK_public_Wrapper_Klasy
{
    [XmlRoot("Kontrahenci", Namespace = "", IsNullable = false)]
    public class KontrahenciLista_Kontrahenci
    {
        [XmlElement("Kontrahent")]
        public List<KontrahenciLista_Kontrahent> Kontrahenci { get; set; }


        public static string Test()
        {
            KontrahenciLista_Kontrahenci ret;

            // The sample has one contractor with two addresses, which exercises both the unwrapped
            // Kontrahent list and the Adresy wrapper with its Adres items.
            var test = @"
<Kontrahenci>
  <Kontrahent>
    <IdKthAlt>4958BBB6-32D7-4B97-8842-0D2EBC871B97</IdKthAlt>
    <PrzodekIdKthAlt>B07FECFA-82BA-4C27-8E69-4D2ABDB9E86B</PrzodekIdKthAlt>
    <Csk>006125003298</Csk>
    <NazwaSkrocona>salonik PRZYKLADOWA 1  </NazwaSkrocona>
    <NazwaPelna1>PRZYKLAD Spółka z ograniczoną odpowiedzialnością S.K.A.</NazwaPelna1>
    <NazwaPelna2>Warszawa 00-001 ul.Przykladowa 1                                        </NazwaPelna2>
    <Nip>000-00-00-000</Nip>
    <Adresy>
      <Adres>
        <IdTypAdresu>D5AA9D26-0F10-4E6F-B209-39509002B521</IdTypAdresu>
        <Adres1>Przykladowa 1</Adres1>
        <Adres2/>
        <KodPocztowy>00-001</KodPocztowy>
        <Miasto>Warszawa</Miasto>
        <Panstwo>Polska</Panstwo>
        <TypAdresu>Adres położenia punktu sprzedaży</TypAdresu>
      </Adres>
      <Adres>
        <IdTypAdresu>727D246D-674F-4491-A19D-B0A7C1DBB479</IdTypAdresu>
        <Adres1>UL.Testowa 2</Adres1>
        <Adres2/>
        <KodPocztowy>00-002</KodPocztowy>
        <Miasto>Kielce</Miasto>
        <Panstwo>Polska</Panstwo>
        <TypAdresu>Adres drukowany na fakturze za sprzedaż</TypAdresu>
      </Adres>
    </Adresy>
  </Kontrahent>
</Kontrahenci>";

            // If element names in the sample do not match the property names, those properties
            // stay unset instead of causing a failure.
            ret = test.ExtXmlToObj<KontrahenciLista_Kontrahenci>();

            return ret.ExtToXml(true, true, true);
        }
    }
}
