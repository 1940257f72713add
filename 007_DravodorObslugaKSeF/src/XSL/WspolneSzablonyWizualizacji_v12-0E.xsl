<?xml version="1.0" encoding="utf-8"?>
<!-- Zastępnik urzędowych wspólnych szablonów wizualizacji v12-0E (crd.gov.pl), napisany dla tego projektu:
     strona HTML faktury ze stronami transakcji, wierszami, kwotami każdej stawki VAT i kwotą należności, niezależnie od wersji wzoru. -->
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
        <h2>Podsumowanie według stawek</h2>
        <table>
          <tr><th>Stawka</th><th>Wartość netto</th><th>Kwota podatku</th><th>Podatek w PLN</th></tr>
          <xsl:for-each select="$fa/*[starts-with(local-name(), 'P_13_')]">
            <xsl:variable name="nr" select="substring-after(local-name(), 'P_13_')"/>
            <tr>
              <td><xsl:call-template name="Stawka"><xsl:with-param name="nr" select="$nr"/></xsl:call-template></td>
              <td class="kwota"><xsl:value-of select="."/></td>
              <td class="kwota"><xsl:value-of select="../*[local-name()=concat('P_14_', $nr)]"/></td>
              <td class="kwota"><xsl:value-of select="../*[local-name()=concat('P_14_', $nr, 'W')]"/></td>
            </tr>
          </xsl:for-each>
        </table>
        <p>Kwota należności ogółem: <b><xsl:value-of select="$fa/*[local-name()='P_15']"/>
          <xsl:text> </xsl:text><xsl:value-of select="$fa/*[local-name()='KodWaluty']"/></b></p>
      </body>
    </html>
  </xsl:template>

  <!-- Stawka pola P_13_<nr> podsumowania faktury. -->
  <xsl:template name="Stawka">
    <xsl:param name="nr"/>
    <xsl:choose>
      <xsl:when test="$nr='1'">23% lub 22%</xsl:when>
      <xsl:when test="$nr='2'">8% lub 7%</xsl:when>
      <xsl:when test="$nr='3'">5%</xsl:when>
      <xsl:when test="$nr='4'">ryczałt dla taksówek</xsl:when>
      <xsl:when test="$nr='5'">procedura szczególna OSS</xsl:when>
      <xsl:when test="$nr='6_1'">0% (dostawa w kraju)</xsl:when>
      <xsl:when test="$nr='6_2'">0% (WDT)</xsl:when>
      <xsl:when test="$nr='6_3'">0% (eksport)</xsl:when>
      <xsl:when test="$nr='7'">zwolnione od podatku</xsl:when>
      <xsl:when test="$nr='8'">poza terytorium kraju</xsl:when>
      <xsl:when test="$nr='9'">art. 100 ust. 1 pkt 4 ustawy</xsl:when>
      <xsl:when test="$nr='10'">odwrotne obciążenie</xsl:when>
      <xsl:when test="$nr='11'">procedura marży</xsl:when>
    </xsl:choose>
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
