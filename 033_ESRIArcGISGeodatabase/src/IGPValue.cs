using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	#region Interface IGPValue
	/// <summary>
	/// Summary description for IGPValue.
	/// </summary>
	[ComImport()]
	[Guid("92EE08B6-C757-4178-803C-67CD665AC801")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPValue
	{
		#region Methods

		#region IsEmpty():bool - Method
        /// <summary>
        ///  Determines if the value of the IGPValue is empty.
        /// </summary>
        /// <returns>The return value will be true if empty.</returns>
		bool IsEmpty();
		#endregion IsEmpty():bool - Method

		#region Empty():void - Method
        /// <summary>
        ///  Empties the variable.
        /// </summary>
		void Empty();
		#endregion Empty():void - Method

		#region GetAsText():string - Method
        /// <summary>
        ///  A string representation of the GP value.
        /// </summary>
        /// <returns>A string representation.</returns>
		[return: MarshalAs(UnmanagedType.BStr)]string GetAsText();
		#endregion GetAsText():string - Method

		#region SetAsText(string):IGPMessage - Method
        /// <summary>
        ///  Sets the value of the GP value from text.
        /// </summary>
        /// <param name="text">The string to use to set the value of the IGPValue.</param>
        /// <returns>A IGPMessage encapsulating a status message.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)]string text);
		#endregion SetAsText(string):IGPMessage - Method

		#endregion Methods
	}
	#endregion
}
