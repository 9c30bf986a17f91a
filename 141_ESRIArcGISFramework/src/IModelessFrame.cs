// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

	/// <summary>
	/// Create is this interface's only slot.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("639871A2-D8C9-46D2-96F4-041B7E65DB30")]
	public interface IModelessFrame
	{
        /// <summary>
        /// vbForm is marshaled as IDispatch. A managed object passed here is exposed to the native
        /// side through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Create([In, MarshalAs(UnmanagedType.IDispatch)] object vbForm);
	}
}
