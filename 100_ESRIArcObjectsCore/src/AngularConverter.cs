/*
 * Lets managed code drive a native angular converter over COM: through CoClass, new
 * AngularConverter() creates AngularConverterClass, and the runtime forwards each of its extern
 * methods to the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace ESRI.ArcObjects.Core
{
#pragma warning disable 1591

	/// <summary>
	/// Marker interface for the AngularConverter coclass; CoClass lets "new AngularConverter()"
	/// create AngularConverterClass. The Guid here is that of IAngularConverter, the class keeps its own.
	/// </summary>
	[ComImport()]
	[Guid("1B64B6B4-1434-4172-8666-BBF83E5C467B")]
	[CoClass(typeof(AngularConverterClass))]
	[TypeLibType(TypeLibTypeFlags.FDual |
		TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface AngularConverter : IAngularConverter
	{
	}


	/// <summary>
	/// Runtime-callable wrapper with no managed body or state; ClassInterfaceType.None keeps COM
	/// from seeing a class interface, and FCanCreate marks the class as creatable.
	/// </summary>
	[ComImport()]
	[Guid("4D380153-9B16-41ac-8F9F-A23D9C2DDFE4")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AngularConverterClass : IAngularConverter, AngularConverter
	{
		/// <summary>
		/// The angle goes in with the direction type and units it is expressed in; the bool result
		/// comes back from the native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetAngle([In] double Angle, [In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionType")] esriDirectionType dt, [In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionUnits")] esriDirectionUnits du);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetAngle([In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionType")] esriDirectionType dt, [In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionUnits")] esriDirectionUnits du);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetString([In, MarshalAs(UnmanagedType.BStr)] string Angle, [In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionType")] esriDirectionType dt, [In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionUnits")] esriDirectionUnits du);
		/// <summary>
		/// Precision is passed through unchanged, and the marshaler turns the returned BSTR into a
		/// managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetString([In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionType")] esriDirectionType dt, [In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionUnits")] esriDirectionUnits du, [In] int Precision);
	}

#pragma warning restore 1591
}
