// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("044D4CD4-ADBD-4707-9662-7AF56E47B071"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelationshipClassContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationshipClass CreateRelationshipClass([In][MarshalAs(UnmanagedType.BStr)] string relClassName, [In][MarshalAs(UnmanagedType.Interface)] IObjectClass OriginClass, [In][MarshalAs(UnmanagedType.Interface)] IObjectClass DestinationClass, [In][MarshalAs(UnmanagedType.BStr)] string ForwardLabel, [In][MarshalAs(UnmanagedType.BStr)] string BackwardLabel, [In] esriRelCardinality Cardinality, [In] esriRelNotification Notification, [In] bool IsComposite, [In] bool IsAttributed, [In][MarshalAs(UnmanagedType.Interface)] IFields relAttrFields, [In][MarshalAs(UnmanagedType.BStr)] string OriginPrimaryKey, [In][MarshalAs(UnmanagedType.BStr)] string destPrimaryKey, [In][MarshalAs(UnmanagedType.BStr)] string OriginForeignKey, [In][MarshalAs(UnmanagedType.BStr)] string destForeignKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRelationshipClass([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass);
    }
}
