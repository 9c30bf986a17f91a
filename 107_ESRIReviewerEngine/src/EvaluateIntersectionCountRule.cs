/*
 * Makes an unmanaged COM rule object creatable and callable from .NET, while all of its behaviour
 * stays in the COM server. The interface declares no members of its own and only inherits
 * IRevRule. Its CoClass attribute lets C# code write new EvaluateIntersectionCountRule() and get
 * an instance of the class below. Every class member is an extern stub, so values such as
 * ConfigName, ParamKey and LastResults are held by the COM object rather than by managed fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Defines the configurable Review Rule that evaluates the number of feature involved in an intersection.
    /// </summary>
    [Guid("F2D59109-3D02-4E9F-9D67-BBD8A348C4CF")]
    [ComImport]
    [CoClass(typeof(EvaluateIntersectionCountRuleClass))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface EvaluateIntersectionCountRule : ESRI.Production.Engine.IRevRule
    {
    }

    /// <summary>
    /// Being ComImport, the class is activated through COM by its Guid. ClassInterfaceType.None
    /// generates no class interface, so callers reach the members only through the interfaces
    /// listed here.
    /// </summary>
    [ComImport]
    [Guid("F2D59109-3D02-4E9F-9D67-BBD8A348C4CF")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EvaluateIntersectionCountRuleClass : EvaluateIntersectionCountRule, ESRI.Production.Engine.IRevRule
    {
        /// <summary>
        /// Marshaled as a BSTR both ways. The setter's In attribute means the string flows only
        /// from the caller into the COM object.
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
        /// The object to check crosses as a plain IUnknown pointer, so the signature accepts any
        /// object. How it is interpreted, and what gets added to ipCompatible, is decided entirely
        /// on the COM side.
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
        /// Read-only. The returned enumerator is a wrapper over a COM interface, and its contents
        /// come from the COM object, not from this stub.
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
