/*
 * Wraps a COM exporter object, and every extern member forwards to it. StartExporting returns an
 * int typed as OLE_HANDLE and is paired with FinishExporting.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, Guid("20CD4014-8F3D-11D0-8590-0800091A2A72"), TypeLibType((short) 2), ClassInterface((short) 0)]
  public class PsExporterClass : PsExporter, IPsExporter, IExporter, IExporterPriority, IFontMapEnvironment, ISupportErrorInfo, IOutputCleanup
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IPSDriver QueryPSDriver();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    public virtual extern int StartExporting();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FinishExporting();
    /// <summary>
    /// The return is void, and only failure HRESULTs throw. The standard success-false answer
    /// therefore returns silently, like a yes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cleanup();
  }
}
