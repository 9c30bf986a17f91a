/*
 * Wraps a COM interface with one IUnknown-based method, GetClassID, which writes a class GUID into
 * its out parameter instead of returning it.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;


	[Guid("B6165DDF-808E-11D4-80F3-00C04FA0ADF8")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IApplicationIdentifyDialog
	{
		#region Methods

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetClassID( out Guid classID);

		#endregion
	}
}
