<?xml version="1.0" encoding="utf-8"?>
<!-- Dowolny XML jako HTML: wcięcia i kolory znaczników, atrybutów i tekstu (do analizy plików, np. UPO). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="no"/>

  <xsl:template match="/">
    <html>
      <head>
        <meta http-equiv="Content-Type" content="text/html; charset=utf-8"/>
        <style>
          body { font-family: Consolas, monospace; font-size: 10pt; }
          div.e { margin-left: 1.5em; }
          .z { color: #0000c0; } .a { color: #c00000; } .w { color: #8000ff; }
          .t { color: #000000; font-weight: bold; } .k { color: #008000; font-style: italic; }
        </style>
      </head>
      <body><xsl:apply-templates/></body>
    </html>
  </xsl:template>

  <xsl:template match="*">
    <div class="e">
      <span class="z">&lt;<xsl:value-of select="name()"/></span>
      <xsl:apply-templates select="@*"/>
      <xsl:call-template name="deklaracje"/>
      <xsl:choose>
        <xsl:when test="node()">
          <span class="z">&gt;</span>
          <xsl:apply-templates/>
          <span class="z">&lt;/<xsl:value-of select="name()"/>&gt;</span>
        </xsl:when>
        <xsl:otherwise><span class="z">/&gt;</span></xsl:otherwise>
      </xsl:choose>
    </div>
  </xsl:template>

  <!-- Przestrzenie nazw zadeklarowane na tym elemencie (nie odziedziczone po rodzicu). -->
  <xsl:template name="deklaracje">
    <xsl:variable name="rodzic" select=".."/>
    <xsl:for-each select="namespace::*[name() != 'xml']">
      <xsl:variable name="p" select="name()"/>
      <xsl:if test="not($rodzic/namespace::*[name() = $p and . = current()])">
        <xsl:text> </xsl:text>
        <span class="a">xmlns<xsl:if test="$p != ''">:<xsl:value-of select="$p"/></xsl:if></span>
        <span class="z">="</span><span class="w"><xsl:value-of select="."/></span><span class="z">"</span>
      </xsl:if>
    </xsl:for-each>
  </xsl:template>

  <xsl:template match="@*">
    <xsl:text> </xsl:text>
    <span class="a"><xsl:value-of select="name()"/></span>
    <span class="z">="</span><span class="w"><xsl:value-of select="."/></span><span class="z">"</span>
  </xsl:template>

  <xsl:template match="text()[normalize-space(.) != '']">
    <span class="t"><xsl:value-of select="."/></span>
  </xsl:template>

  <xsl:template match="text()"/>

  <xsl:template match="comment()">
    <div class="e"><span class="k">&lt;!--<xsl:value-of select="."/>--&gt;</span></div>
  </xsl:template>
</xsl:stylesheet>
