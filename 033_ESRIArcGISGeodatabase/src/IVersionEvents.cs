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
    /// Declares the eight callbacks a version raises, implemented by a sink that the event provider
    /// advises. OnConflictsDetected passes all three arguments by reference, so a handler can
    /// change the values the raising side reads back.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("37E6E056-3C97-432E-82C0-DC1F0A0CA4FD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVersionEvents
    {
        void OnConflictsDetected(ref bool A_1, ref bool A_2, ref string A_3);

        void OnReconcile(string A_1, bool A_2);

        void OnRefreshVersion();

        void OnRedefineVersion(string A_1, string A_2);

        void OnArchiveUpdated(object A_1);

        void OnBeginReconcile(string A_1);

        void OnPost(string A_1);

        void OnDeleteVersion(string A_1);
    }
}
