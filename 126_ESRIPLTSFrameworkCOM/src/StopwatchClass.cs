/*
 * Wraps a creatable COM coclass with an extern Start method and a read-only ElapsedTimeInSeconds
 * property that returns a double. The runtime forwards both to the unmanaged object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
  [Guid("BD2B80D2-6012-42CE-82A7-C009157E6B73")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  public class StopwatchClass : Stopwatch, IStopwatch
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Start();
    public virtual extern double ElapsedTimeInSeconds { [MethodImpl(MethodImplOptions.InternalCall)] get; }
  }
}
