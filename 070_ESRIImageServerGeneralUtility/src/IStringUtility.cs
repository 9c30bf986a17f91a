/*
 * Declares an otherwise empty dual COM interface carrying one nested status-code enum, with OK as
 * zero.
 */
namespace ESRI.ImageServer.GeneralUtility
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("C925A60E-D7E1-4e1b-BA1C-E37837D70F45")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IStringUtility
	{
		public enum StatusID
		{
			Undefined = 41471,

			OK = 0
		}
	}
}
