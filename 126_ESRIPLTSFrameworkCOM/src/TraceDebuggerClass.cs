/*
 * Wraps a creatable COM coclass of debug-output controls. It takes a file path as a BSTR, clears
 * and deletes that file, prints a string, turns output and line numbers on and off, adjusts
 * indentation, switches to XML, and reports two bool statuses. All members are extern and
 * forwarded by the runtime to the unmanaged object, and none takes or returns another COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
  [Guid("D029E3BA-EA8E-4236-A37D-6DE602DDD927")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class TraceDebuggerClass : TraceDebugger, ITraceDebugger
  {
    /// <summary>
    /// Of the three file calls, only SetDebugFile takes a path. ClearDebugFile and DeleteDebugFile
    /// take no arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetDebugFile([In, MarshalAs(UnmanagedType.BStr)] string bstrDebugFile);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void ClearDebugFile();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DeleteDebugFile();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void PrintDebug([In, MarshalAs(UnmanagedType.BStr)] string bstrDebugFile);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void TurnOn();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void TurnOff();

    /// <summary>
    /// AddIndent and RemoveIndent take no amount. SetIndentSize takes an int, and the managed side
    /// does not check its range.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void AddIndent();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void RemoveIndent();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetIndentSize([In] int lngIndentSize);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void TurnOnLineNumbers();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void TurnOffLineNumbers();

    /// <summary>
    /// The bool is the COM method's return value. A failing HRESULT still arrives as an exception
    /// rather than as false.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool GetDebugStatus();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool GetLineNumberStatus();

    /// <summary>
    /// UseXML takes no argument, and none of these members switches it back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void UseXML();
  }
}
