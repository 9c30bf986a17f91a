/*
 * Provides a managed proxy for a creatable COM rule class. Calling the constructor activates the
 * COM class identified by the Guid attribute. Every extern accessor and method is dispatched by
 * the runtime to the native object through MultipartPolygonsRule or IRevRule. The wrapper defines
 * no fields, so configuration strings set here, and whatever LastResults returns, live in the
 * native object for as long as the wrapper keeps it referenced.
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
    /// Registration under this CLSID is a precondition: if it is missing, construction fails with a
    /// COMException instead of producing a wrapper.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5B7C026A-6B8D-4926-8067-76BD145C9401")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MultipartPolygonsRuleClass : MultipartPolygonsRule, IRevRule {

        public extern virtual string ConfigName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The assigned string is marshalled as a BSTR by default for COM interop. Passing null
            // sends a null BSTR to the native object.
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
        /// The getter returns a live interface reference from the native object, wrapped by the
        /// runtime. It may be null, so callers should test it before use.
        /// </summary>
        public extern virtual IRevResultEnum LastResults {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CompatibleResources([In()] [MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In()] [MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        /// <summary>
        /// The configuration and the collection are passed by interface pointer with [In] only, so
        /// the call cannot replace the caller's references. The bool result comes straight from the
        /// native side.
        /// </summary>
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
