<?xml version="1.0" encoding="utf-8"?>
<!-- Zastępnik urzędowego arkusza wizualizacji faktury FA(2) (crd.gov.pl), napisany dla tego projektu. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/07/eD/DefinicjeSzablony/WspolneSzablonyWizualizacji_v12-0E.xsl"/>
  <xsl:template match="/*[local-name()='Faktura']">
    <xsl:call-template name="Faktura"><xsl:with-param name="tytul">Faktura VAT FA(2)</xsl:with-param></xsl:call-template>
  </xsl:template>
</xsl:stylesheet>
