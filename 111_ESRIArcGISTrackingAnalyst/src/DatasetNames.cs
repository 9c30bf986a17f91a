// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// new DatasetNames() builds a DatasetNamesClass. The base interface is spelled out with its
    /// namespace, and this wrapper adds no members.
    /// </summary>
    [ComImport, Guid("C24DAAD3-616F-4D0E-9871-9ED459C3DDEA"), CoClass(typeof(DatasetNamesClass))]
    public interface DatasetNames : ESRI.ArcGIS.GeoDatabaseExtensions.IDatasetNames
    {
    }
}
