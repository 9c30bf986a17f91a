/*
 * Makes a COM coclass available to .NET and exposes a network source's settings through
 * IJunctionSource, INetworkSource and IUtilityNetworkSource. Members are extern InternalCall
 * stubs, so every call and value passes straight to the unmanaged object. The
 * IUtilityNetworkSource members are explicit implementations, so callers cast to that interface
 * before using them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{	
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("08F62190-A800-4B03-97AE-C760AE1F0CEC"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class JunctionSourceClass : JunctionSource, IJunctionSource, INetworkSource, IUtilityNetworkSource
	{
		/// <summary>
		/// SupportedProperty is a COM indexed property exposed as a get_ method, and the enum
		/// argument selects which property the bool answers for.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_SupportedProperty(
			[In] esriNetworkSourceSupportedProperty Property);

		/// <summary>
		/// Both codes travel by value and come back as a single integer ID, with no range check in
		/// managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_TerminalConfigurationID(
			[In] int AssetGroupCode, 
			[In] int AssetTypeCode);

		/// <summary>
		/// ID, SourceType and GeometryType have getters only, so they can be read but not assigned
		/// through this interface, while the other properties here are read-write.
		/// </summary>
		extern int IUtilityNetworkSource.ID { [MethodImpl(MethodImplOptions.InternalCall)]get; }

		extern esriNetworkElementType IUtilityNetworkSource.ElementType { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }

		extern string IUtilityNetworkSource.Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }

		/// <summary>
		/// The getter returns an IPropertySet interface pointer and the setter takes one, so
		/// passing null sends a null pointer to the COM object.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IPropertySet IUtilityNetworkSource.Properties { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)]set; }

		extern bool IUtilityNetworkSource.UsesGeometryInConnectivity { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }

		extern esriNetworkSourceType IUtilityNetworkSource.SourceType { [MethodImpl(MethodImplOptions.InternalCall)]get; }

		extern INetworkSourceDirections IUtilityNetworkSource.NetworkSourceDirections { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)]set; }

		extern esriGeometryType IUtilityNetworkSource.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)]get; }
 
	}
}
