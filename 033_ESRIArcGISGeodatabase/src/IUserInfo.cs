namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
	
	/// <summary>
	/// Interface IUserInfo
	/// </summary>
	[ComImport]
	[Guid("EB75FCDE-A676-4B77-A9A6-48F722B7087B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IUserInfo
	{
		/// <summary>
		/// Summary of SessionID.
		/// </summary>
		[DispId(1610678272)]
		int SessionID
		{
			// This interface shares its DispId base of 1610678272 with the trace results
			// interface. The values only need to be unique within one interface, so the overlap
			// does not conflict. Here SessionID is the first slot and IsOwnConnection is the
			// sixth.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Summary of Name.
		/// </summary>
		[DispId(1610678273)]
		string Name
		{
			// The string is marshalled as a BSTR, and the interop layer frees the native copy
			// after converting it to a managed string.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Summary of ClientName.
		/// </summary>
		[DispId(1610678274)]
		string ClientName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Summary of ConnectionTime.
		/// </summary>
		[DispId(1610678275)]
		object ConnectionTime
		{
			// ConnectionTime comes back as a VARIANT boxed into an object rather than a DateTime.
			// Callers must check its runtime type before casting it.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		/// <summary>
		/// Summary of IsDirectConnection.
		/// </summary>
		[DispId(1610678276)]
		bool IsDirectConnection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Summary of IsOwnConnection.
		/// </summary>
		[DispId(1610678277)]
		bool IsOwnConnection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
