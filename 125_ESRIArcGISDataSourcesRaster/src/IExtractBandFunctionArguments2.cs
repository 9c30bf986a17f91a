/*
 * COM interop interface extending IExtractBandFunctionArguments with band name and wavelength
 * arrays. The inherited Raster, BandIDs and Init are redeclared with new so they take the first
 * slots of this interface's vtable. Slot order follows declaration order, so moving members
 * changes which native method a call reaches.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	[Guid("EE22AFBB-419C-474B-BF29-457A4B9899D8")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IExtractBandFunctionArguments2 : IExtractBandFunctionArguments
	{
		
		#region Methods
		#endregion
		
		#region Properties
		/// <summary>
		/// Marshaled as IUnknown, so any COM object can be passed in as a plain object.
		/// </summary>
		new object Raster{
			[DispId(1610678272)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[DispId(1610678272)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}
		
		new ESRI.ArcGIS.esriSystem.ILongArray BandIDs{
			[DispId(1610678274)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1610678274)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// The combination string goes to native code as a BSTR.
		/// </summary>
		new void Init([In()] [MarshalAs(UnmanagedType.BStr)] string sBandCombination);
		#endregion

        /// <summary>
        /// The getter and setter both pass the array across as a COM interface pointer.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IStringArray BandNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        ESRI.ArcGIS.esriSystem.IDoubleArray BandWavelengths { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}
}
