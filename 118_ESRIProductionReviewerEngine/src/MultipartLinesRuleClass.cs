/*
 * Lets managed code create and drive a native COM rule object. The Guid attribute supplies the
 * CLSID that the runtime activates when the class is constructed. From then on, each extern member
 * forwards through IRevRule or MultipartLinesRule to the native implementation. Results, names and
 * configuration values therefore come from the COM side, and the managed type stores no state of
 * its own between calls.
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
    [Guid("B580F611-0553-42E5-AA66-200D4F1C6E72")]
    public class MultipartLinesRuleClass : MultipartLinesRule, IRevRule {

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
        /// The configuration, the validation environment and the last collection cross as interface
        /// pointers, and the bool result is whatever the native method reports. No managed code
        /// checks the arguments before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Validate([In()] [MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In()] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In()] [MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In()] [MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        /// <summary>
        /// Only a getter is declared, so Name, like GUID below, cannot be assigned from managed
        /// code.
        /// </summary>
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

        /// <summary>
        /// Both arguments cross unchanged as interface pointers. A null reference reaches the
        /// native method as a null pointer rather than being rejected here.
        /// </summary>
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
