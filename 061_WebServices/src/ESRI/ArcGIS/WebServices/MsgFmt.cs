/*
 * Converts between the service catalog message-format enumeration and the exact text of its member
 * names, in both directions. The string constructor goes through ToMessageFormat, so a name
 * produced by ToString parses back to the same value. Null, empty or unrecognized strings, and
 * unrecognized enumeration values, all resolve to the Bin format or its name.
 */
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.WebServices
{
    /// <summary>
    /// Conducts message format conversion.
    /// Converts and outputs various message formats, including string to ESRI.ArcGIS.Server.esriServiceCatalogMessageFormat object and vice versa.
    /// </summary>
    public class MsgFmt
    {
        /// <summary>
        /// Bin is only the field's starting value; each constructor overwrites it.
        /// </summary>
        private esriServiceCatalogMessageFormat m_msgFmt = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatBin;

        public MsgFmt(esriServiceCatalogMessageFormat format)
        {
            m_msgFmt = format;
        }

        public MsgFmt(string format)
        {
            m_msgFmt = ToMessageFormat(format);
        }

        public esriServiceCatalogMessageFormat Format
        {
            get { return m_msgFmt; }
        }

        /// <summary>
        /// Only the three known members get their own names; any other value reports Bin's name,
        /// matching the fallback used when parsing.
        /// </summary>
        public override string ToString()
        {
            string strOut;
            if (m_msgFmt == esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatBin)
                strOut = "esriServiceCatalogMessageFormatBin";
            else if (m_msgFmt == esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoap)
                strOut = "esriServiceCatalogMessageFormatSoap";
            else if (m_msgFmt == esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin)
                strOut = "esriServiceCatalogMessageFormatSoapOrBin";
            else
                strOut = "esriServiceCatalogMessageFormatBin";

            return strOut;
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "esriServiceCatalogMessageFormatSoap" gives
        /// Soap, while "soap" or "esriServiceCatalogMessageFormatsoap" matches nothing and returns
        /// Bin.
        /// </summary>
        public static esriServiceCatalogMessageFormat ToMessageFormat(string msgFmt)
        {
            if (msgFmt == null || msgFmt.Length == 0)
                return esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatBin;

            esriServiceCatalogMessageFormat ret = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatBin;

            if (msgFmt == "esriServiceCatalogMessageFormatBin")
                ret = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatBin;
            else if (msgFmt == "esriServiceCatalogMessageFormatSoap")
                ret = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoap;
            else if (msgFmt == "esriServiceCatalogMessageFormatSoapOrBin")
                ret = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;

            return ret;
        }
    }
}
