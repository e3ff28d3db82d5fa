<?xml version="1.0" encoding="utf-8"?>
<!-- Отчёт Torbetra.Reporting.Report в HTML: колонтитулы, заголовок и таблица (thead/eth, tbody/etd). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes"/>

  <xsl:template match="/document">
    <html>
      <head>
        <meta http-equiv="Content-Type" content="text/html; charset=utf-8"/>
        <title><xsl:value-of select="normalize-space(report/title)"/></title>
        <style type="text/css">
          body { font-family: Tahoma, Arial, sans-serif; font-size: 9pt; }
          .colontitle { width: 100%; border-bottom: 1px solid #808080; color: #606060; }
          h1 { font-size: 12pt; text-align: center; }
          table.report { width: 100%; border-collapse: collapse; }
          table.report th { background: #d8d8d8; border: 1px solid #808080; text-align: left; }
          table.report td { border: 1px solid #c0c0c0; vertical-align: top; }
        </style>
      </head>
      <body>
        <xsl:apply-templates select="upcolontitle"/>
        <xsl:apply-templates select="report"/>
        <xsl:apply-templates select="downcolontitle"/>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="upcolontitle|downcolontitle">
    <table class="colontitle">
      <tr>
        <td align="left"><xsl:value-of select="@left_title"/></td>
        <td align="right"><xsl:value-of select="@right_title"/></td>
      </tr>
    </table>
  </xsl:template>

  <xsl:template match="report">
    <h1><xsl:value-of select="normalize-space(title)"/></h1>
    <table class="report">
      <xsl:for-each select="thead/row">
        <tr><xsl:apply-templates select="eth"/></tr>
      </xsl:for-each>
      <xsl:for-each select="tbody/row">
        <tr><xsl:apply-templates select="etd"/></tr>
      </xsl:for-each>
    </table>
  </xsl:template>

  <xsl:template match="eth">
    <th width="{@width}"><xsl:apply-templates/></th>
  </xsl:template>

  <xsl:template match="etd">
    <td><xsl:apply-templates/></td>
  </xsl:template>

  <!-- <s/> ставит неразрывный пробел -->
  <xsl:template match="s">&#160;</xsl:template>

  <!-- переводы строк значения (SaveReportAs* заменяет их на <br/>) -->
  <xsl:template match="br"><br/></xsl:template>

  <xsl:template match="b">
    <b><xsl:apply-templates/></b>
  </xsl:template>
</xsl:stylesheet>
