/*
 * Wraps a COM join object. JoinData links to JoinDataClass through CoClass, and each extern member
 * is forwarded to the COM object. DoModal takes the parent window as a native handle passed as an
 * int under the OLE_HANDLE alias.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("F45ABEFD-9A92-11D2-A089-0000F8775BF9")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[CoClass(typeof(JoinDataClass))]	
	public interface JoinData : IJoinData, IJoinData2, IJoinPages
	{
		#region Custom code
		#endregion
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("F45ABEFC-9A92-11D2-A089-0000F8775BF9")]
	[ClassInterface(ClassInterfaceType.None)]
	public class JoinDataClass : JoinData, IJoinData, IJoinData2, IJoinPages
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DoModal([In] [ComAliasName("stdole.OLE_HANDLE")] int parentWindow);

		/// <summary>
		/// FHidden marks UpdateUIControls as hidden in the type library, which keeps it out of
		/// type-library browsers but does not stop managed callers from invoking it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void UpdateUIControls();

		/// <summary>
		/// IJoinData2 adds Application and Layer as write-only inputs, and nothing in this class
		/// reads either of them back.
		/// </summary>
		extern object IJoinData2.Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		extern ESRI.ArcGIS.Carto.ILayer IJoinData2.Layer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJoinData2.DoModal([In] [ComAliasName("stdole.OLE_HANDLE")] int parentWindow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern void IJoinData2.UpdateUIControls();
	}
}
