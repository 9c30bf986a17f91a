using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime
{
	/// <summary>
	///	A modifiable collection of strings implementing the INotifyCollectionChanged and INotifyPropertyChanged interfaces.
	///	<see cref="RuntimeObservableCollection{T}"/> - collection documentation.
	/// </summary>
	/// <seealso cref="RuntimeObservableCollection{T}" />
	public sealed class StringCollection : RuntimeObservableCollection<string>
	{
		/// <summary>
		/// No context is passed, so change notifications go to the creating thread's
		/// SynchronizationContext, or to a no-context fallback when that thread has none.
		/// </summary>
		internal StringCollection(CoreVector texts)
			: base(texts)
		{
		}

		internal StringCollection(CoreVector vector, SynchronizationContext context, bool isReadOnly = false)
			: base(vector, context, isReadOnly)
		{
		}

		private protected override CoreElement CreateElementFromInstance(string element)
		{
			return CoreElement.FromString(element);
		}

		private protected override string CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
		{
			return coreElement.GetValueAsString();
		}
	}
}
