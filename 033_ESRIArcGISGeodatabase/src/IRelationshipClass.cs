// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9A10F4FE-00DA-49CE-829A-A369FEE3F4C0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelationshipClass
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationship CreateRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationship GetRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet GetObjectsRelatedToObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumRelationship GetRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet GetObjectsRelatedToObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumRelationship GetRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelClassEnumRowPairs GetObjectsMatchingObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);
    }
}
