/*
 * Declares a COM class that managed code can create and call, with no managed state or logic of
 * its own. Creating it starts the native object registered under its Guid. Its methods and
 * property accessors are extern stubs that the runtime forwards to that object, with strings
 * passed as BSTRs and arguments as COM interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.Reviewer;
using ESRI.Reviewer.Public;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Engine {
    /// <summary>
    /// ComImport with the Guid makes `new` ask COM for this class ID instead of running a managed
    /// constructor. ClassInterfaceType.None exposes no class interface, so calls go through
    /// MultipartPolygonsRule or IRevRule.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("5B7C026A-6B8D-4926-8067-76BD145C9401")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class MultipartPolygonsRuleClass : MultipartPolygonsRule, IRevRule {
        /// <summary>
        /// InternalCall on an extern method means the runtime supplies the body; all four arguments
        /// are in-only, and the object to check travels as a bare IUnknown pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        /// <summary>
        /// The getter's BSTR comes back as a managed string; the setter's [In] value is sent one
        /// way only.
        /// </summary>
        public virtual extern string ConfigName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        public virtual extern string ParamKey {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// Name and GUID have no setter here, so managed callers can only read them.
        /// </summary>
        public virtual extern string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string GUID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string CheckTitleString {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// The runtime wraps the returned interface pointer so it can be used as IRevResultEnum.
        /// </summary>
        public virtual extern IRevResultEnum LastResults {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
