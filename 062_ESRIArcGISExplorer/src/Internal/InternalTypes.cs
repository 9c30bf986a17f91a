/*
 * Internal enums, a wrapper-matching delegate and the interface that native-pointer wrappers
 * implement.
 */
using System.ComponentModel;

namespace ESRI.ArcGISExplorer.Internal
{
	internal enum DownloadType
	{
		Default = 0,
		DefaultProxy = 1,
		ProxyCredentials = 2,
	}

	internal delegate bool Finder(IDisposableWrapper wrapper, object parameter);

	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal interface IDisposableWrapper
	{
		void OnReleased();
		string GetDescriptor();
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public enum LogSource
	{
		Default = 0,
		WrapperTrace = 1,
	}

	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enum PackageType
	{
		Unknown = 0,
		Info = 1,
		Layer = 2,
		Map = 3,
	}
}
