/*
 * Exposes a native COM class to managed code as a creatable type without adding any logic of its
 * own. Instantiating it activates the COM object registered under its Guid. Its methods and
 * property accessors are extern, so the runtime forwards each call to that object, marshalling
 * strings as BSTRs and object arguments as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.Reviewer;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Engine {
    /// <summary>
    /// Because of ComImport, constructing this class performs COM activation of the Guid below
    /// rather than running managed code. ClassInterfaceType.None leaves callers to use
    /// NullGeometryRule or IRevRule to reach its members.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("FE679DC1-A77B-4136-A235-8DCA23ED1CFB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class NullGeometryRuleClass : NullGeometryRule, IRevRule {
        /// <summary>
        /// The runtime provides the body of this extern method; each argument is in-only, with the
        /// target object passed as a raw IUnknown and the configuration objects as interface
        /// pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        /// <summary>
        /// Reads turn the native BSTR into a managed string; writes send the [In] value across
        /// without it coming back.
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
        /// Name and GUID declare only getters, so they cannot be assigned from managed code.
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
        /// The returned COM interface pointer is wrapped by the runtime so callers can use it as
        /// IRevResultEnum.
        /// </summary>
        public virtual extern IRevResultEnum LastResults {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
