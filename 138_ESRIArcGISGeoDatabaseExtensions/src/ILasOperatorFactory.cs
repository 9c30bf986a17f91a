namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using System.Diagnostics.CodeAnalysis;
	using ESRI.ArcGIS.esriSystem;
	
	
	/// <summary>
	/// Defines the contract for interface ILasOperatorFactory.
	/// </summary>
	[ComImport]
	[Guid("F5446E21-3127-4572-A75E-AA3D7F38D521")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILasOperatorFactory
	{
		/// <summary>
		/// Returns a instance of the operator.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object CreateOperator([In()] esriLasOperatorType Type);
	}
}
