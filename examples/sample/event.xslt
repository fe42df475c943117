<?xml version="1.0" encoding="utf-8"?>
<!-- Sample: the event file the upload task requests an event id for, from one row of the create task's event query. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="yes" />
  <xsl:template match="/root/event/item">
    <root version="1.0.0000.0">
      <ssid><xsl:value-of select="@ssid" /></ssid>
      <event start="{@start_date}" end="{@end_date}" fee="{@fee}" code="{@no}">01</event>
      <diagnosis icd="{@icd}"><xsl:value-of select="@diagnosis" /></diagnosis>
      <org code="ORG1">第一人民医院</org>
    </root>
  </xsl:template>
</xsl:stylesheet>
