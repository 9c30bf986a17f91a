/*
 * Declares the dual COM interface for a settings object. SetDefaults, Load and Save act on the
 * whole configuration, the last two through a file name passed as a BSTR. Individual boolean
 * settings are read and written by name through BoolSetting.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
	[Guid("671C12B9-56D0-440A-8CF8-75B9FBD0A65E")]
	public interface IARConfiguration
	{
		#region Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void SetDefaults();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Load(
			[MarshalAs(UnmanagedType.BStr)][In] string sFilename);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Save(
			[MarshalAs(UnmanagedType.BStr)][In] string sFilename);
		
		#endregion

		#region Properties
		
		/// <summary>
		/// BoolSetting is a property indexed by a setting name, so its get and set share dispatch
		/// id 6 as the property get and put.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(6)]
		bool get_BoolSetting(
			[MarshalAs(UnmanagedType.BStr)][In] string sName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(6)]
		void set_BoolSetting(
			[MarshalAs(UnmanagedType.BStr)][In] string sName,
			[In] bool pVal);
		
		#endregion

	}

}
