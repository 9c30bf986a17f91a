using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// ComImport classes may not derive from another class, so DuplicateVertexRule and IRevRule are
    /// both interfaces. FCanCreate marks the coclass as creatable, which lets new construct it.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8C60C272-E995-4612-8085-82C3A81AAD3D")]
    public class DuplicateVertexRuleClass : DuplicateVertexRule, IRevRule
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ConfigName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ConfigName([In, MarshalAs(UnmanagedType.BStr)] string psUUID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ParamKey();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ParamKey([In, MarshalAs(UnmanagedType.BStr)] string psUUID);

        /// <summary>
        /// Interface arguments are passed as COM pointers and are not copied. A null argument is
        /// passed as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate(
                      [In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate,
                      [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
                      [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment,
                      [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_GUID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevResultEnum get_LastResults();
        /// <summary>
        /// [In] applies to the pointer only. The collection object itself is shared with the COM
        /// side, which can change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources(
                        [In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection,
                        [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters(
                        [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
                        [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CheckTitleString();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CheckTitleString([In, MarshalAs(UnmanagedType.BStr)] string pbstrCheckTitle);
    }
}
