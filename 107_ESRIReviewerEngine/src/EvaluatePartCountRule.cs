/*
 * Provides a .NET entry point to an unmanaged COM rule, with all behaviour implemented in the COM
 * server. The interface only inherits IRevRule, and its CoClass attribute maps new
 * EvaluatePartCountRule() onto the class below. That class holds no managed state: every property
 * and method is an extern stub that the runtime forwards to the COM object. Values set through
 * ConfigName, ParamKey or CheckTitleString therefore persist in that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Defines the configurable Review Rule that evaluates the number of parts that make up a Geometry.
    /// </summary>
    [Guid("AE2B0949-9A17-4BFA-8527-C7BD3B1141C6")]
    [ComImport]
    [CoClass(typeof(EvaluatePartCountRuleClass))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface EvaluatePartCountRule : ESRI.Production.Engine.IRevRule
    {
    }

    /// <summary>
    /// Instances are activated through COM by this Guid because of ComImport.
    /// ClassInterfaceType.None means members are exposed only through the implemented interfaces.
    /// </summary>
    [ComImport]
    [Guid("AE2B0949-9A17-4BFA-8527-C7BD3B1141C6")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EvaluatePartCountRuleClass : EvaluatePartCountRule, ESRI.Production.Engine.IRevRule
    {
        public virtual extern string ConfigName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Passed as a BSTR in both directions. The setter is marked In, so the value moves only
        /// from caller to COM object.
        /// </summary>
        public virtual extern string ParamKey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ipUnknownToValidate is marshaled as an IUnknown pointer, so the managed signature puts
        /// no type limit on it. Validation logic and any entries written to ipCompatible belong to
        /// the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string GUID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only. The returned IRevResultEnum wraps a COM interface whose contents are produced
        /// by the COM object.
        /// </summary>
        public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

        public virtual extern string CheckTitleString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
