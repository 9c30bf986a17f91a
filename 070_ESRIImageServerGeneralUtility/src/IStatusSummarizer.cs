/*
 * Declares a dual COM interface that is set up with a resource name and path, takes IStatus values
 * through Summarize, returns a combined IStatus, and closes.
 */
namespace ESRI.ImageServer.GeneralUtility
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("74D25AF5-23B1-4521-B78E-9237062329FA")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IStatusSummarizer : IPropertyStatusSupport
	{
		[return: MarshalAs(UnmanagedType.U1)]
		bool Init(string resourceName, string resourcePath);

		[return: MarshalAs(UnmanagedType.U1)]
		bool Close();

		[return: MarshalAs(UnmanagedType.U1)]
		bool Summarize(IStatus status);

		IStatus GetSummary();
	}
}
