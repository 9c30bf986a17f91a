/*
 * Declares an IUnknown-layout COM interface that gives read-only access to the server name and the
 * connection name of a temporal feature class, each marshalled from a BSTR to a .NET string.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// Connection details of a temporal feature class.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("4B026C0C-7189-4EDF-9EA0-568C9D092257")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITemporalFeatureClass2
	{
		#region ITemporalFeatureClass Implementation

		[DispId(1610678272)]
		string ServerName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678273)]
		string ConnectionName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion
	}
}
