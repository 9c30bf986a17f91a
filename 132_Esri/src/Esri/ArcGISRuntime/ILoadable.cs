/*
 * Defines the contract for objects that load asynchronously and report their progress.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime
{
	public interface ILoadable
	{
		Exception LoadError { get; }
		LoadStatus LoadStatus { get; }
		event EventHandler<EventArgs> Loaded;
		event EventHandler<LoadStatusEventArgs> LoadStatusChanged;
		void CancelLoad();
		Task LoadAsync();
		Task RetryLoadAsync();
	}

	/// <summary>
	/// Loaded holds 0, so an unset LoadStatus reads as Loaded, not NotLoaded.
	/// </summary>
	public enum LoadStatus
	{
		Loaded = 0,
		Loading = 1,
		FailedToLoad = 2,
		NotLoaded = 3
	}
}
