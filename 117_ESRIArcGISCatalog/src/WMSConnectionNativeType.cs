// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Writing new WMSConnectionNativeType() creates WMSConnectionNativeTypeClass through CoClass.
    /// Callers reach it only through the members it inherits from INativeType.
    /// </summary>
    [ComImport, Guid("760FB8EE-BA3D-4ECE-92AB-DAD6356358E6"), CoClass(typeof(WMSConnectionNativeTypeClass))]
    public interface WMSConnectionNativeType : INativeType
    {
    }
}
