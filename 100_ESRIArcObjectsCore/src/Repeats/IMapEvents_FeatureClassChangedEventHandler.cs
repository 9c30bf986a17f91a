/*
 * Declares a delegate matching FeatureClassChanged that receives the old and new IFeatureClass;
 * ComVisible(false) keeps it out of COM export.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IMapEvents_FeatureClassChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass oldClass, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass newClass);
}
