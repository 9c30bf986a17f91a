/*
 * Makes a native COM class creatable and callable from managed code, with no managed state or
 * logic of its own. Constructing it activates the COM class registered under its Guid. Its methods
 * and property accessors are extern, so the runtime sends each call to the native object, passing
 * strings as BSTRs and object arguments as interface pointers.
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
    /// ComImport with this Guid makes `new` a COM activation instead of a managed constructor call.
    /// ClassInterfaceType.None exposes no class interface, so members are used through
    /// OverlapSliverIsGapRule or IRevRule.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("89CEFD35-3326-4335-9D75-7E5DA0517A7D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class OverlapSliverIsGapRuleClass : OverlapSliverIsGapRule, IRevRule {
        /// <summary>
        /// The body comes from the runtime, which forwards the call to the COM object; every
        /// argument is in-only, and the object to check is marshalled as an untyped IUnknown
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        /// <summary>
        /// Values move as BSTR: the getter's result becomes a managed string, and the setter's [In]
        /// value is not returned.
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
        /// Only getters exist for Name and GUID, so managed callers cannot assign them.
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
        /// The runtime wraps the interface pointer returned here so callers can treat it as
        /// IRevResultEnum.
        /// </summary>
        public virtual extern IRevResultEnum LastResults {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
