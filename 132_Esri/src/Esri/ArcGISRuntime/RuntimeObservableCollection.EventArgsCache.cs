using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
#if __IOS__ || __TVOS__ || __MACOS__
using Foundation;
#endif

namespace Esri.ArcGISRuntime
{
#if __IOS__ || __TVOS__ || __MACOS__
	[Preserve(AllMembers = true)]
#endif
	internal static class EventArgsCache
	{
		internal static readonly PropertyChangedEventArgs Count = new PropertyChangedEventArgs("Count");
		internal static readonly PropertyChangedEventArgs Indexer = new PropertyChangedEventArgs("Item[]");
		internal static readonly NotifyCollectionChangedEventArgs Reset = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
	}
}
