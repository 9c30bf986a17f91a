/*
 * Abstract base for line symbols; XmlInclude lets XmlSerializer write and read SimpleLineSymbol
 * and HashLineSymbol through LineSymbol-typed members.
 */
using System;
using System.Drawing.Drawing2D;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(SimpleLineSymbol))]
    [System.Xml.Serialization.XmlInclude(typeof(HashLineSymbol))]
    public abstract class LineSymbol:FeatureSymbol
    {
        protected LineSymbol()
        {
        }
    }
}
