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
    /// Count-plus-index collection whose items come back as IUTable rather than IUFeatureClass.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9F9C1714-47DD-4041-8861-99E3A9EF3B4F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUFeatureClasses
    {
        int FeatureClassCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Declared as a get_ method because C# interfaces cannot declare named parameterized
        /// properties; the slot position, not the name, decides which native method runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUTable get_FeatureClass([In] int Index);
        /// <summary>
        /// Looks up by string ID instead of position; the ID goes out as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUTable get_FeatureClassByID([In, MarshalAs(UnmanagedType.BStr)] string ID);
    }
}
