/*
 * Exposes a COM coclass to .NET: constructing AppROTClass creates the COM object registered under
 * the class GUID, and each extern member forwards to it through runtime interop, with no managed
 * body. Events go out through IAppROTEvents and reach .NET handlers through IAppROTEvents_Event.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("FABC30FB-D273-11D2-9F36-00C04F6BC61A")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof(IAppROTEvents))]
  public class AppROTClass : IAppROT, AppROT, IAppROTEvents_Event, IConnectionPointContainer
  {
    public virtual extern int Add([In][MarshalAs(UnmanagedType.Interface)] AppRef pApp);
    public virtual extern void Remove([In] int cookie);
    /// <summary>
    /// The standard COM IConnectionPointContainer pair: one enumerates the connection points, the
    /// other looks one up by an interface IID passed by reference.
    /// </summary>
    public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
    public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
  }
}
