// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("12F98CDF-D38A-4202-9AE2-3B95AE826687"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelatedObjectEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RelatedObjectChanged([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RelatedObjectMoved([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In][MarshalAs(UnmanagedType.Interface)] ILine moveVector);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RelatedObjectSetMoved([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RelatedObjectRotated([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RelatedObjectSetRotated([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);
    }
}
