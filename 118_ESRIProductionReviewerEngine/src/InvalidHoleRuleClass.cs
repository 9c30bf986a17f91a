/*
 * Exposes a creatable COM rule to managed callers through a runtime-generated proxy. Creating an
 * instance activates the native class registered under the Guid attribute. Every property accessor
 * and method is extern with InternalCall, so the runtime forwards each call to the native object
 * through the two listed interfaces. Because the managed type holds no fields, a value set on
 * ConfigName, ParamKey or CheckTitleString is kept by the COM object, not by this wrapper.
 */
namespace ESRI.Production.Reviewer.Engine {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Production.Engine;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
    /// object only through the interfaces it lists. FCanCreate marks the coclass as creatable.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("611F8230-A78F-416E-9780-8B1400BFCA92")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class InvalidHoleRuleClass : InvalidHoleRule, IRevRule {

        public extern virtual string ConfigName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter carries no MarshalAs, so the value uses the default string marshalling
            // for COM interop members, which is a BSTR, the same form the getter returns.
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        public extern virtual string ParamKey {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Validate([In()] [MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In()] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In()] [MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In()] [MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        public extern virtual string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public extern virtual string GUID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper; a null pointer
        /// comes back as null, so check the result before enumerating it.
        /// </summary>
        public extern virtual IRevResultEnum LastResults {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CompatibleResources([In()] [MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In()] [MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CompatibleParameters([In()] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In()] [MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        public extern virtual string CheckTitleString {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
