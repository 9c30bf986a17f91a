<?xml version="1.0" encoding="utf-8"?>
<!-- Turns printable directions (the serialized PrintableDirections: start, end, totals and the
     route's segments) into the HTML page that is shown and printed. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes" />
  <xsl:template match="/PrintableDirections">
    <html>
      <head>
        <title>Directions</title>
        <style type="text/css">
          body { font-family: Arial, Helvetica, sans-serif; font-size: 10pt; }
          table { border-collapse: collapse; width: 100%; }
          th, td { border-bottom: 1px solid #C0C0C0; padding: 4px; text-align: left; vertical-align: top; }
        </style>
      </head>
      <body>
        <h2>Directions</h2>
        <p>
          <b>Start: </b><xsl:value-of select="@StartLocation" /><br />
          <b>End: </b><xsl:value-of select="@EndLocation" /><br />
          <b>Total distance: </b><xsl:value-of select="@TotalDistance" /><br />
          <b>Total time: </b><xsl:value-of select="@TotalTime" />
        </p>
        <table>
          <tr>
            <th></th>
            <th>Directions</th>
            <th>Distance</th>
          </tr>
          <xsl:for-each select="DirectionsSegments/Segment">
            <tr>
              <td><xsl:value-of select="position()" />.</td>
              <td><xsl:value-of select="@Direction" /></td>
              <td>
                <xsl:if test="@Distance &gt; 0">
                  <xsl:value-of select="@Distance" />
                  <xsl:text> </xsl:text>
                  <xsl:value-of select="/PrintableDirections/@Units" />
                </xsl:if>
              </td>
            </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
