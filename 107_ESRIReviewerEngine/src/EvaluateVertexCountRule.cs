/*
 * Exposes an unmanaged COM rule object as a creatable .NET type, while the COM server carries out
 * all of its work. The interface only inherits IRevRule. Through its CoClass attribute, new
 * EvaluateVertexCountRule() yields an instance of the class below. Each member of that class is an
 * extern stub the runtime forwards to the COM object, so configuration strings and the last
 * results live on the unmanaged side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Defines the configurable Review Rule that evaluates the number of vertices in a Geometry.
    /// </summary>
    [Guid("600E5FE1-D799-4C2A-A80B-6D3908B0E490")]
    [ComImport]
    [CoClass(typeof(EvaluateVertexCountRuleClass))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface EvaluateVertexCountRule : ESRI.Production.Engine.IRevRule
    {
    }

    /// <summary>
    /// As a ComImport class it is created through COM from this Guid. ClassInterfaceType.None
    /// leaves its members reachable only via the interfaces it implements.
    /// </summary>
    [ComImport]
    [Guid("600E5FE1-D799-4C2A-A80B-6D3908B0E490")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EvaluateVertexCountRuleClass : EvaluateVertexCountRule, ESRI.Production.Engine.IRevRule
    {
        /// <summary>
        /// Marshaled as a BSTR on get and set. The setter's In attribute makes the transfer
        /// one-way, from caller into the COM object.
        /// </summary>
        public virtual extern string ConfigName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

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
        /// ipUnknownToValidate travels as an IUnknown pointer, so the managed signature accepts any
        /// object. The result, and whatever is added to ipCompatible, are determined by the COM
        /// implementation.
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

        /// <summary>
        /// Read and written as a BSTR. The setter's In attribute passes the title only from caller
        /// to COM object.
        /// </summary>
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
