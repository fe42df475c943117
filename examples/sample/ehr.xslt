<?xml version="1.0" encoding="utf-8"?>
<!-- Sample: the page of an outpatient record, from one row of the create task's event query. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" />
  <xsl:template match="/root/event/item">
    <html><head><title>门诊病历</title></head>
      <body><h1>门诊病历 <xsl:value-of select="@name" /></h1><p>诊断：<xsl:value-of select="@diagnosis" /> (<xsl:value-of select="@icd" />)</p></body></html>
  </xsl:template>
</xsl:stylesheet>
