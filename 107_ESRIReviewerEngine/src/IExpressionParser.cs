// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// A COM parser interface whose members are called through vtable slots in the order they are
    /// written; adding, removing or moving a member shifts the later slots and sends calls to the
    /// wrong method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DF065875-6D72-41FA-823B-2494A20B8D01"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExpressionParser
    {
        /// <summary>
        /// Holds the expression text as a BSTR; its getter and setter each take their own vtable
        /// slot, getter first.
        /// </summary>
        string ExpressionText { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A string held by the object, marshaled as a BSTR like ExpressionText.
        /// </summary>
        string MainFunctionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The property set is passed in and returned as a COM interface pointer.
        /// </summary>
        IExpressionPropertySet PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// An enum property, passed by value with no marshaling attribute.
        /// </summary>
        pltsExpressionType ExpressionType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Receives the text, function name, property set and type as arguments and returns a
        /// string; a failing HRESULT is thrown as a COMException instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EvaluateExpression([In] [MarshalAs(UnmanagedType.BStr)] string strExpression, [In] [MarshalAs(UnmanagedType.BStr)] string strFunctionName, [In] [MarshalAs(UnmanagedType.Interface)] IExpressionPropertySet ipPropSet, [In] pltsExpressionType eType);
        /// <summary>
        /// Takes no input; the only values this interface lets a caller supply beforehand are the
        /// four settable properties above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EvaluateExpression2();
        /// <summary>
        /// Takes no arguments and returns a string, so it can work only from state the object
        /// already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExtractFirstFunctionName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFunctionBody();
        /// <summary>
        /// Receives a function name and returns its signature as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFunctionSignature([In] [MarshalAs(UnmanagedType.BStr)] string FunctionName);
        /// <summary>
        /// The new signature comes first and the function name second; swapping these two string
        /// arguments still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ModifyFunctionSignature([In] [MarshalAs(UnmanagedType.BStr)] string newSignature, [In] [MarshalAs(UnmanagedType.BStr)] string FunctionName);
        /// <summary>
        /// Builds a signature string from a property set and a function name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateFunctionSignature([In] [MarshalAs(UnmanagedType.Interface)] IExpressionPropertySet ipPropertyset, [In] [MarshalAs(UnmanagedType.BStr)] string FunctionName);
    }
}
