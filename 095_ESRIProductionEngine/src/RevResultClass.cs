// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Creatable COM class with two properties, each forwarded to the component by the runtime.
    /// </summary>
    [ComImport, Guid("6210DB74-A430-4790-B827-89F1AA8DF0F7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevResultClass : RevResult, IRevResult
    {
        /// <summary>
        /// The specification is read and written as an interface pointer, so it accepts any
        /// IRevResultSpecification, such as a RevResultSpecificationClass.
        /// </summary>
        public virtual extern IRevResultSpecification RevErrorSpecification { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// ResultProperties has no setter, so it cannot be replaced from .NET.
        /// </summary>
        public virtual extern IPropertySet ResultProperties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
