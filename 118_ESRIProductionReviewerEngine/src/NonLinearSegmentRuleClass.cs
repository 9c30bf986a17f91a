/*
 * Turns a native COM rule into an object that managed code can construct and call. The runtime
 * creates the COM class registered under the Guid attribute. It then sends every extern member
 * call to that instance via NonLinearSegmentRule or IRevRule. With no managed fields, all
 * configuration strings and result data belong to the native object, so two wrapper instances
 * share nothing unless the native side itself shares state.
 */
namespace ESRI.Production.Reviewer.Engine {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Production.Engine;
    
    
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("85B6022B-6232-47CA-B553-637F42D88D07")]
    public class NonLinearSegmentRuleClass : NonLinearSegmentRule, IRevRule {

        public extern virtual string ConfigName {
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
        /// Each argument is marshalled one way into the native call: the object to check as
        /// IUnknown, the rest as interface pointers. The returned bool is the native result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Validate([In()] [MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In()] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In()] [MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In()] [MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        public extern virtual string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// GUID is returned as a string, not as a System.Guid, so compare it as text. Its value is
        /// read from the native object, not taken from the Guid attribute on this class.
        /// </summary>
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
            // Returned as a BSTR converted to a managed string. A null BSTR from the native object
            // becomes null, not an empty string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
