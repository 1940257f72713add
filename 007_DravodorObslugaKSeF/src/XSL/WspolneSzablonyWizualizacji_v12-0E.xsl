<?xml version="1.0" encoding="utf-8"?>
<!-- Zastępnik urzędowych wspólnych szablonów wizualizacji v12-0E (crd.gov.pl), napisany dla tego projektu:
     strona HTML faktury ze stronami transakcji, wierszami i kwotą należności, niezależnie od wersji wzoru. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes"/>

  <xsl:template name="Faktura">
    <xsl:param name="tytul"/>
    <xsl:variable name="fa" select="*[local-name()='Fa']"/>
    <html>
      <head>
        <meta http-equiv="Content-Type" content="text/html; charset=utf-8"/>
        <title><xsl:value-of select="$tytul"/></title>
        <style>
          body { font-family: Arial, sans-serif; font-size: 10pt; }
          table { border-collapse: collapse; } td, th { border: 1px solid #999; padding: 2px 6px; }
          .kwota { text-align: right; }
        </style>
      </head>
      <body>
        <h1><xsl:value-of select="$tytul"/></h1>
        <p>Numer faktury: <b><xsl:value-of select="$fa/*[local-name()='P_2']"/></b>,
           data wystawienia: <xsl:value-of select="$fa/*[local-name()='P_1']"/>,
           rodzaj: <xsl:value-of select="$fa/*[local-name()='RodzajFaktury']"/></p>
        <table>
          <tr><th>Sprzedawca</th><th>Nabywca</th></tr>
          <tr>
            <td><xsl:apply-templates select="*[local-name()='Podmiot1']" mode="podmiot"/></td>
            <td><xsl:apply-templates select="*[local-name()='Podmiot2']" mode="podmiot"/></td>
          </tr>
        </table>
        <h2>Pozycje</h2>
        <table>
          <tr><th>Lp.</th><th>Nazwa</th><th>Miara</th><th>Ilość</th><th>Cena netto</th><th>Wartość netto</th><th>Stawka</th></tr>
          <xsl:for-each select="$fa/*[local-name()='FaWiersz']">
            <tr>
              <td><xsl:value-of select="*[local-name()='NrWierszaFa']"/></td>
              <td><xsl:value-of select="*[local-name()='P_7']"/></td>
              <td><xsl:value-of select="*[local-name()='P_8A']"/></td>
              <td class="kwota"><xsl:value-of select="*[local-name()='P_8B']"/></td>
              <td class="kwota"><xsl:value-of select="*[local-name()='P_9A']"/></td>
              <td class="kwota"><xsl:value-of select="*[local-name()='P_11']"/></td>
              <td><xsl:value-of select="*[local-name()='P_12']"/></td>
            </tr>
          </xsl:for-each>
        </table>
        <p>Suma netto: <xsl:value-of select="$fa/*[local-name()='P_13_1']"/>,
           podatek: <xsl:value-of select="$fa/*[local-name()='P_14_1']"/></p>
        <p>Kwota należności ogółem: <b><xsl:value-of select="$fa/*[local-name()='P_15']"/>
          <xsl:text> </xsl:text><xsl:value-of select="$fa/*[local-name()='KodWaluty']"/></b></p>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="*" mode="podmiot">
    <xsl:variable name="d" select="*[local-name()='DaneIdentyfikacyjne']"/>
    <xsl:value-of select="$d/*[local-name()='Nazwa']"/><br/>
    <xsl:if test="$d/*[local-name()='NIP']">NIP: <xsl:value-of select="$d/*[local-name()='NIP']"/><br/></xsl:if>
    <xsl:for-each select="*[local-name()='Adres']/*[starts-with(local-name(), 'AdresL')]">
      <xsl:value-of select="."/><br/>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
