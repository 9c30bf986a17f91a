// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// With CoClass, new ReferenceDataFieldsEnumerator() creates
    /// ReferenceDataFieldsEnumeratorClass; its members are those of IEnumReferenceDataField, since
    /// nothing else is declared here.
    /// </summary>
    [ComImport, Guid("ABF54556-581A-4125-AC10-DBD55A20F0D4"), CoClass(typeof(ReferenceDataFieldsEnumeratorClass))]
    public interface ReferenceDataFieldsEnumerator : IEnumReferenceDataField
    {
    }
}
