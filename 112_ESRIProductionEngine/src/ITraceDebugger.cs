/*
 * Declares an IUnknown-based COM interface for driving a debug trace: a target file given by path,
 * switches for tracing and line numbers, indentation control, status queries and an XML option.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// ITraceDebugger interface
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("A6EB4DA8-803F-4B8A-ADD1-E3E729654A13")]
    public interface ITraceDebugger
    {
        /// <summary>
        /// MarshalAs(BStr) converts the managed string to a BSTR for each call.
        /// </summary>
        void SetDebugFile([In][MarshalAs(UnmanagedType.BStr)]string bstrDebugFile);
        void ClearDebugFile();
        void DeleteDebugFile();
        void PrintDebug([In][MarshalAs(UnmanagedType.BStr)]string bstrDebugFile);
        void TurnOn();
        void TurnOff();
        void AddIndent();
        void RemoveIndent();
        void SetIndentSize([In]int lngIndentSize);
        void TurnOnLineNumbers();
        void TurnOffLineNumbers();
        /// <summary>
        /// With no MarshalAs, these bool returns use the COM interop default, a two-byte
        /// VARIANT_BOOL.
        /// </summary>
        bool GetDebugStatus();
        bool GetLineNumberStatus();
        void UseXML();
    }
}
