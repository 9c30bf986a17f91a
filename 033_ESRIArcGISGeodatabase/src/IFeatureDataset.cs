// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CFAC4B67-0304-49FF-9358-A1CED34B8CDC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureDataset
    {
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        IName FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        string BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        esriDatasetType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanCopy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataset Copy([In][MarshalAs(UnmanagedType.BStr)] string copyName, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanDelete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanRename();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rename([In][MarshalAs(UnmanagedType.BStr)] string Name);

        IEnumDataset Subsets { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IWorkspace Workspace { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IPropertySet PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass CreateFeatureClass([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IFields Fields, [In][MarshalAs(UnmanagedType.Interface)] UID CLSID, [In][MarshalAs(UnmanagedType.Interface)] UID EXTCLSID, [In] esriFeatureType FeatureType, [In][MarshalAs(UnmanagedType.BStr)] string ShapeFieldName, [In][MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);
    }
}
