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
    /// Creatable COM class made of eleven read-write properties. All of them are extern getters and
    /// setters forwarded to the component, and there is no generated class interface. The
    /// properties fall into three marshaling kinds. ErrorClass, ErrorType and LifeCycleStatus are
    /// enums passed by value, Severity is an int, and SourceConfig is an interface pointer. Every
    /// remaining property is a BSTR string, so each one crosses the boundary in its own way on
    /// every get and set.
    /// </summary>
    [ComImport, Guid("17B29F56-6121-4844-A0F8-C99AA8EDAE57"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevResultSpecificationClass : RevResultSpecification, IRevResultSpecification
    {
        /// <summary>
        /// The enum properties have no MarshalAs, so they cross the boundary as their underlying
        /// integral value.
        /// </summary>
        public virtual extern reviewerErrorClass ErrorClass { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern reviewerErrorType ErrorType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// String properties are marshaled as BSTR on both get and set, and assigning null sends a
        /// null BSTR.
        /// </summary>
        public virtual extern string RevStatus { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Severity is a 32-bit signed int, so its range on this side is -2,147,483,648 to
        /// 2,147,483,647.
        /// </summary>
        public virtual extern int Severity { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern string Parameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string Notes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string CheckTitle { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string CheckName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string UserName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern reviewerLifeCycleStatus LifeCycleStatus { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// SourceConfig is the only interface-typed property. It is read and written as an
        /// IRevCheckConfig pointer rather than a copied value.
        /// </summary>
        public virtual extern IRevCheckConfig SourceConfig { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
