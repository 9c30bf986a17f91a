// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Callback interface with one slot, ObjectRead, which receives an object name as a BSTR and
    /// returns nothing.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C623BA86-0F44-4250-9178-9ED11986E6BC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUModelEvents
    {
        /// <summary>
        /// A managed implementation receives the name already converted from BSTR to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectRead([In, MarshalAs(UnmanagedType.BStr)] string objectName);
    }
}
