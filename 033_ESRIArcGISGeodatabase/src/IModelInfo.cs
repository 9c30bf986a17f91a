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
    /// Gets and sets a single model-name string on a COM object through its vtable, with the getter
    /// slot before the setter slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("68F6A121-6A8B-469F-94D5-5C619514B924"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IModelInfo
    {
        /// <summary>
        /// The setter passes a BSTR copy, and a null string arrives as a null BSTR.
        /// </summary>
        string ModelName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
