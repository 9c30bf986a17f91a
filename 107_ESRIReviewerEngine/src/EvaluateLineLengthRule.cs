/*
 * Wraps an unmanaged COM rule object so .NET code can create it and call it, with no logic in
 * managed code. The empty interface inherits IRevRule, and through its CoClass attribute, new
 * EvaluateLineLengthRule() activates the class declared below. Each class member is an extern stub
 * that the runtime forwards to the COM object, so settings and results live on the unmanaged side
 * between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Defines the configurable Review Rule that evaluates the length of a Polyline.
    /// </summary>
    [Guid("A4367C32-1CF1-4D53-B748-8CAD65CBAA84")]
    [ComImport]
    [CoClass(typeof(EvaluateLineLengthRuleClass))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface EvaluateLineLengthRule : ESRI.Production.Engine.IRevRule
    {
    }

    /// <summary>
    /// ComImport makes the runtime create this through COM using the Guid. With
    /// ClassInterfaceType.None, its members are reached only via the listed interfaces.
    /// </summary>
    [ComImport]
    [Guid("A4367C32-1CF1-4D53-B748-8CAD65CBAA84")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EvaluateLineLengthRuleClass : EvaluateLineLengthRule, ESRI.Production.Engine.IRevRule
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
        /// Converted to and from a BSTR at the boundary. The In attribute on the setter keeps the
        /// flow one-way, from caller to COM object.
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
        /// The first argument is marshaled as a raw IUnknown, so any object passes the managed
        /// signature. The meaning of the bool result and the contents of ipCompatible are set by
        /// the COM implementation.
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

        public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns a bool computed on the COM side. The stub itself adds no checks on
        /// ipResourceCollection or ipCompatible.
        /// </summary>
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
