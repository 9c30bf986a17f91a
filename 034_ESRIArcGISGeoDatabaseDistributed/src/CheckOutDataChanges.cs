// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// Empty interface over IDataChanges whose CoClass attribute lets new CheckOutDataChanges()
    /// create CheckOutDataChangesClass and return it typed as this interface.
    /// </summary>
    [ComImport, Guid("24517A57-0ACC-40D2-83E7-BECE8263D2DD"), CoClass(typeof(CheckOutDataChangesClass))]
    public interface CheckOutDataChanges : IDataChanges
    {
    }
}
