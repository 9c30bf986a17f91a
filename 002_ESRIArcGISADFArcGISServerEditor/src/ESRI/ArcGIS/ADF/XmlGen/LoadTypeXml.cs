/*
 * Enumerates String, File, Url and Unknown as values 0 to 3.
 */
using System;

namespace ESRI.ArcGIS.ADF.XmlGen
{
    public enum LoadTypeXml
    {
        String = 0,
        File = 1,
        Url = 2,
        Unknown = 3
    }
}
