// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// new MLRelationship() creates an MLRelationshipClass COM object; casting an existing COM
    /// object to this type instead issues QueryInterface.
    /// </summary>
    [ComImport, Guid("8C04AEF7-5F1C-4137-826D-487EB3576C12"), CoClass(typeof(MLRelationshipClass))]
    public interface MLRelationship : ICDBObject
    {
    }
}
