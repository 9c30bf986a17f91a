// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Activates IMSPropsPropertyPageClass and returns it as IPropertyPage; the CoClass attribute
    /// makes this a creatable name, unlike the member-declaring interfaces alongside it.
    /// </summary>
    [ComImport, Guid("B9E85448-67F6-419F-BC6B-64C0E64741E9"), CoClass(typeof(IMSPropsPropertyPageClass))]
    public interface IMSPropsPropertyPage : IPropertyPage
    {
    }
}
