/*
 * Declares a delegate matching VersionChanged that receives the old and new IVersion;
 * ComVisible(false) keeps it out of COM export.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IMapEvents_VersionChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IVersion oldVersion, [In, MarshalAs(UnmanagedType.Interface)] IVersion newVersion);
}
