/*
 * Lets .NET code create and drive an unmanaged COM rule object, whose behaviour lives entirely in
 * the COM server. The interface adds nothing beyond IRevRule. Its CoClass attribute makes new
 * EvaluatePolyAreaRule() activate the class below. Every class member is an extern stub routed by
 * the runtime to the COM object, so property values and results are kept there and not in managed
 * fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Defines the configurable Review Rule that evaluates the area of a Polygon.
    /// </summary>
    [Guid("3CF69A89-B7BE-4639-AD8D-ACA2D71DE5B2")]
    [ComImport]
    [CoClass(typeof(EvaluatePolyAreaRuleClass))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface EvaluatePolyAreaRule : ESRI.Production.Engine.IRevRule
    {
    }

    /// <summary>
    /// ComImport means the runtime activates this class through COM by its Guid.
    /// ClassInterfaceType.None means no class interface is generated, so members are reached only
    /// through the listed interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3CF69A89-B7BE-4639-AD8D-ACA2D71DE5B2")]
    public class EvaluatePolyAreaRuleClass : EvaluatePolyAreaRule, ESRI.Production.Engine.IRevRule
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
        /// Crosses the boundary as a BSTR. The In attribute on the setter sends the value only from
        /// caller to COM object.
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
        /// The object under test is marshaled as a bare IUnknown, so any object satisfies the
        /// signature. The COM implementation alone decides the result and what it records in
        /// ipCompatible.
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

        /// <summary>
        /// The bool result comes from the COM object. This stub performs no managed-side validation
        /// of ipConfig.
        /// </summary>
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
