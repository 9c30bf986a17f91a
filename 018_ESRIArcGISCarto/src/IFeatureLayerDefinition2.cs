// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D01B151-DF7B-42CC-8CF8-18EFC3133A50"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureLayerDefinition2
    {
        string DefinitionExpression { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        ESRI.ArcGIS.Geodatabase.ISelectionSet DefinitionSelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureLayer CreateSelectionLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerName, [In] bool useCurrentSelection, [In, MarshalAs(UnmanagedType.BStr)] string joinTableNames, [In, MarshalAs(UnmanagedType.BStr)] string Expression);

        ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
    }
}
