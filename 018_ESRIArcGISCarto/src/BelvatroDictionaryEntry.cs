// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Gives IBelvatroDictionaryEntry a creatable alias with no members of its own. The CoClass
    /// attribute maps new BelvatroDictionaryEntry() to BelvatroDictionaryEntryClass.
    /// </summary>
    [ComImport, Guid("B4EE70A6-57D6-4852-BF39-92AC3296779E"), CoClass(typeof(BelvatroDictionaryEntryClass))]
    public interface BelvatroDictionaryEntry : IBelvatroDictionaryEntry
    {
    }
}
