/*
 * Wraps a COM class so managed code can create it and call it, while all of its work happens in
 * the native object. Construction activates the COM class registered under its Guid. Its methods
 * and property accessors are extern stubs, so each call is handed by the runtime to that object,
 * with BSTR strings and interface pointers crossing the boundary.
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
    /// ComImport plus Guid turns `new` into a COM activation of this class ID. With
    /// ClassInterfaceType.None no class interface is exposed, so members are reached through
    /// NonLinearSegmentRule or IRevRule.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("85B6022B-6232-47CA-B553-637F42D88D07")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class NonLinearSegmentRuleClass : NonLinearSegmentRule, IRevRule {
        /// <summary>
        /// There is no managed body: InternalCall tells the runtime to route the call to the COM
        /// object, passing the unknown to validate as IUnknown and the rest as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        /// <summary>
        /// Strings cross as BSTR in both directions; the setter's value is marked [In], so nothing
        /// is copied back.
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
        /// Name and GUID are read-only from managed code because only getters are declared.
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
        /// The result enumeration is returned as an interface pointer that the runtime wraps for
        /// managed callers.
        /// </summary>
        public virtual extern IRevResultEnum LastResults {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
