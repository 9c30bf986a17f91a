/*
 * Declares a COM-creatable managed wrapper class whose members have no managed bodies. Each extern
 * InternalCall method is routed by the runtime to the native COM object named by the class Guid,
 * with strings crossing as BSTRs and interfaces as COM pointers. Callers reach the object through
 * the GeometrySelfIntersectsRule and IRevRule interfaces, because ClassInterfaceType.None gives
 * the class no generated interface of its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("357BBA0C-9488-4220-9EB6-D08FCB3E4671")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class GeometrySelfIntersectsRuleClass : GeometrySelfIntersectsRule, ESRI.Production.Engine.IRevRule
    {
        /// <summary>
        /// Accessor pairs such as get_ConfigName and set_ConfigName are plain methods here, not a
        /// property. A string passed to a setter is converted to a BSTR on the way in, and a
        /// getter's BSTR result is converted back to a managed string.
        /// </summary>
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
        /// Validate's bool result is marshaled as a VARIANT_BOOL by default in COM interop. The
        /// error collection goes in as an interface pointer, so any entries the native side adds
        /// are made on the caller's own collection object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_GUID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.Production.Engine.IRevResultEnum get_LastResults();
        /// <summary>
        /// CompatibleResources and CompatibleParameters have the same shape as Validate: a bool
        /// result, with an IPLTSProcessingErrorCollection passed alongside the input being checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CheckTitleString();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CheckTitleString([In, MarshalAs(UnmanagedType.BStr)] string pbstrCheckTitle);
    }
}
