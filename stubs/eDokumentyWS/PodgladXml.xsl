<?xml version="1.0" encoding="utf-8"?>
<!-- Zastępnik eDokumentyWS: ogólny arkusz podglądu dokumentu XML (elementy z wartościami, atrybuty w nawiasach) -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html"/>
  <xsl:template match="/">
    <html><body><xsl:apply-templates select="*"/></body></html>
  </xsl:template>
  <xsl:template match="*">
    <div>
      <xsl:for-each select="ancestor::*">. . </xsl:for-each>
      <b><xsl:value-of select="local-name()"/></b>
      <xsl:for-each select="@*"> [<xsl:value-of select="local-name()"/>=<xsl:value-of select="."/>]</xsl:for-each>
      <xsl:if test="not(*)">: <xsl:value-of select="."/></xsl:if>
    </div>
    <xsl:apply-templates select="*"/>
  </xsl:template>
</xsl:stylesheet>
