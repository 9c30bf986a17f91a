// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Exposes IRasterPicture and adds no members of its own. The CoClass attribute maps new
    /// BasicRasterPicture() to BasicRasterPictureClass.
    /// </summary>
    [ComImport, Guid("81896BC4-DE32-44A1-9FD2-697B48244A6A"), CoClass(typeof(BasicRasterPictureClass))]
    public interface BasicRasterPicture : IRasterPicture
    {
    }
}
