/*
 * Declares a dual COM interface for one status record holding an ID, source, message and details,
 * with calls to set all four at once, clear them, render text and clone.
 */
namespace ESRI.ImageServer.GeneralUtility
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("44C07214-3944-4d07-BA5A-1A8E6640809E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IStatusItem : ICloneable
	{
		#region members

		long ID
		{
			get;
			set;
		}
		string Source
		{
			get;
			set;
		}
		string Message
		{
			get;
			set;
		}
		string Details
		{
			get;
			set;
		}

		#endregion

		#region methods

		/// <summary>
		/// UnmanagedType.U1 marshals the bool result as a single byte for COM callers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool Init(long theID, string theMessage, string theSource, string theDetails);

		[return: MarshalAs(UnmanagedType.U1)]
		bool Clear();

		new string ToString();

		string ToTextString();

		new object Clone();

		#endregion
	}
}
