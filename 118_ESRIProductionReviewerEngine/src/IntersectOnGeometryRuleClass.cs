/*
 * Wraps a native COM rule object so managed code can create it and call it. Constructing the class
 * makes the runtime activate the COM class whose CLSID is in the Guid attribute. Each extern
 * member is then routed by the runtime to the matching method on IntersectOnGeometryRule or
 * IRevRule, so no logic runs in managed code. The class declares no fields, so anything written
 * through the setters is held only by the native object.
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
    /// ComImport plus Guid turns construction into COM activation of that CLSID. If the class is
    /// not registered on the machine, the constructor throws a COMException instead of returning an
    /// object.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A0939ED8-3407-40E2-AB9F-8FA2B3F2A313")]
    public class IntersectOnGeometryRuleClass : IntersectOnGeometryRule, IRevRule {

        public extern virtual string ConfigName {
            // BStr marshalling copies the returned BSTR into a managed string and frees the native
            // copy; a null BSTR comes back as null.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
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

        /// <summary>
        /// The object to check crosses as its IUnknown pointer, so any COM-visible object is
        /// accepted at this boundary. All four arguments are marked [In], so nothing is copied back
        /// into the caller's variables after the call.
        /// </summary>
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
