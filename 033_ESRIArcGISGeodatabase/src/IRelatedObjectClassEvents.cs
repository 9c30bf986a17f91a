// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1CE98235-7D58-4B7C-882B-7F26717A1766"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelatedObjectClassEvents
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RelatedObjectCreated([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] IObject objectThatWasCreated);
    }
}
