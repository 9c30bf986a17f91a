// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BEE58848-7208-4AC3-85F6-A6D0F2C10D37"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResult
    {
        /// <summary>
        /// The specification is read and written as an interface pointer, so editing the returned
        /// object changes the specification the result holds.
        /// </summary>
        IRevResultSpecification RevErrorSpecification { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Only a getter exists. Entries are changed by writing into the returned IPropertySet, not
        /// by assigning a new set.
        /// </summary>
        IPropertySet ResultProperties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
