// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares four version callbacks with named parameters whose signatures match the last four
    /// of IVersionEvents: archive updated, reconcile started, post and delete, each given a version
    /// name or an archive object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B92280BC-D829-4AF5-ACB8-70FAAA2617BB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVersionEvents2
    {
        void OnArchiveUpdated(object archiveInfo);

        void OnBeginReconcile(string targetVersionName);

        void OnPost(string targetVersionName);

        void OnDeleteVersion(string versionName);
    }
}
