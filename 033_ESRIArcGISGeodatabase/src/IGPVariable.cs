using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	#region GPVariable

	/// <summary>
	/// Summary description for IGPVariable.
	/// </summary>
	[ComImport()]
	[Guid("91290E84-B518-43E3-8E7A-9EE8E0CEF5C9")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPVariable
	{
		#region Properties

		#region Name - Property
        /// <summary>
        ///  The name of the GP variable.
        /// </summary>
		[DispId(1610678272)]
		string Name {[return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set;}
		#endregion Name - Property

		#region Value - Property
        /// <summary>
        ///  The value of the GP variable.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The Isempty method and the Empty methods of the value  interface provide a way to query or remove a valu.
        /// </para>
        /// </remarks>
		[DispId(1610678274)]
		IGPValue Value {[return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set;}
		#endregion Value - Property

		#region DataType - Property
        /// <summary>
        ///  The data type (schema) of the GPVariable.
        /// </summary>
		[DispId(1610678276)]
		IGPDataType DataType {[return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set;}
		#endregion DataType - Property

		#region Derived - Property
        /// <summary>
        ///  Determines if the Value of the GPvariable is based on another variable's value.
        /// </summary>
        /// <remarks>
        /// <para>
        /// If set to true (indicating that the value of the variable is derived or based on another variable's value), a subsequent get for the Value property will return the value of the Variable being referenced. It is implied that if Derived is true, the value stored in variable is read-only.
        /// </para>
        /// </remarks>
		[DispId(1610678278)]
		bool Derived {get; [param: In] set;}
		#endregion Derived - Property

		#endregion Properties
	}
	#endregion
}
