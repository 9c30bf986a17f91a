using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// This interface is IDispatch-only, so every call is resolved by its dispatch id at run time.
	/// The ids declared here run from 7 to 11, and ids 1 to 6 cannot be reached through this
	/// interface. Transform takes both shapes and coordinate systems as IDispatch objects, so a
	/// wrong type is caught only by the component, not by the C# compiler. Its two trailing
	/// optional arguments are passed as variants.
	/// </summary>
	[ComImport]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
	[GuidAttribute("F9C06023-DA8D-11D1-AF16-006097DA3688")]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
	public interface IMoProjCoordSys
	{
		/// <summary>
		/// Sets a projection parameter to a specified value.
		/// </summary>
		/// <param name="ParameterType">the type of parameter to change.</param>
		/// <param name="ParameterValue">the value of the new parameter.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(7)]
		void SetParameter(ParameterTypeConstants ParameterType,double ParameterValue);

		/// <summary>
		/// Returns the projection parameter at a specified parameter type
		/// </summary>
		/// <param name="ParameterType">the type of parameter to return.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(8)]
		double GetParameter(ParameterTypeConstants ParameterType);

		/// <summary>
		/// Transforms feature(s) from one ProjCoordSys to another.
		/// </summary>
		/// <param name="FromCoordSys">the ProjCorodSys to transform from.</param>
		/// <param name="FromShape">the shape to transform from.</param>
		/// <param name="DensificationTolerance">the amount of densification for a geographic transformation.</param>
		/// <param name="GeoTransformation">whether a geographic transformation should occur.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(9)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Transform([MarshalAs(UnmanagedType.IDispatch)] object FromCoordSys,[MarshalAs(UnmanagedType.IDispatch)] object FromShape,[Optional][MarshalAs(UnmanagedType.Struct)] object DensificationTolerance,[Optional][MarshalAs(UnmanagedType.Struct)] object GeoTransformation);

		/// <summary>
		/// Creates a new ProjCoordSys file or overwrites an old one.
		/// </summary>
		/// <param name="OutName">the ProjCoordSys file name</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(10)]
		void Export([MarshalAs(UnmanagedType.BStr)] string OutName);

		/// <summary>
		/// Returns a ProjCoordSys's information.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ReturnDescription();
	}
}
