/*
 * Wraps a core KML container node and exposes its list item type, open state, partial visibility
 * and a lazily built child node collection. The child collection is dropped after a completed
 * refresh so it is rebuilt from the core. Changes to that collection trigger a visibility check.
 * CheckOwnVisibility compares the cached partial-visibility flag with the core value to raise
 * change notifications.
 */
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Esri.ArcGISRuntime.Ogc
{
	public abstract class KmlContainer : KmlNode
	{
		internal KmlContainer(RuntimeCoreNet.GeneratedWrappers.CoreKMLContainer coreNode, System.Threading.SynchronizationContext context) : base(coreNode, context)
		{
			_coreReference = coreNode;
			// Seeds the cached flag so the first CheckOwnVisibility reports a change only if the
			// core value differs from construction time.
			_wasPartiallyVisible = _coreReference.IsPartiallyVisible;
		}

		internal override void OnNodeRefreshed()
		{
			if (RefreshStatus == KmlRefreshStatus.Completed)
			{
				// Nulling the field makes the next ChildNodes access build a fresh collection from
				// the core's updated children.
				_lazyChildNodes = null;
				OnPropertyChangedSyncContext(nameof(ChildNodes));
			}

			base.OnNodeRefreshed();
		}

		public KmlListItemType ListItemType
		{
			get
			{
				return (KmlListItemType)_coreReference.ListItemType;
			}

			set
			{
				if (_coreReference.ListItemType != (RuntimeCoreNet.GeneratedWrappers.CoreKMLListItemType)value)
				{
					_coreReference.ListItemType = (RuntimeCoreNet.GeneratedWrappers.CoreKMLListItemType)value;
					OnPropertyChanged(nameof(ListItemType));
				}
			}
		}

		public bool IsOpen
		{
			get
			{
				return _coreReference.IsOpen;
			}

			set
			{
				if (value != _coreReference.IsOpen)
				{
					_coreReference.IsOpen = value;
					OnPropertyChanged(nameof(IsOpen));
				}
			}
		}

		public bool IsPartiallyVisible
		{
			get
			{
				return _coreReference.IsPartiallyVisible;
			}
		}

		public KmlNodeCollection ChildNodes
		{
			get
			{
				// Built once under _thisLock, then reused until a completed refresh clears it.
				return RuntimeLazy.GetNonNull(ref _lazyChildNodes, _thisLock, this, static t => t.CreateChildCollection());
			}
		}

		private KmlNodeCollection CreateChildCollection()
		{
			var childNodeCollection = new KmlNodeCollection(_coreReference.ChildNodes, Context);
			// Move is not handled, so reordering children alone does not re-check visibility.
			childNodeCollection.CollectionChanged += (s, e) =>
			{
				switch (e.Action)
				{
					case NotifyCollectionChangedAction.Add:
					case NotifyCollectionChangedAction.Remove:
					case NotifyCollectionChangedAction.Replace:
					case NotifyCollectionChangedAction.Reset:
						CheckVisibility(null);
						break;
				}
			};

			return childNodeCollection;
		}

		internal override bool CheckOwnVisibility()
		{
			var currentValue = IsPartiallyVisible;
			var visibilityChanged = _wasPartiallyVisible != currentValue;
			if (visibilityChanged)
			{
				_wasPartiallyVisible = currentValue;
				OnPropertyChanged(nameof(IsPartiallyVisible));
			}

			// The base call is the left operand, so it always runs; the result is true if either
			// check saw a change.
			return base.CheckOwnVisibility() || visibilityChanged;
		}

		internal override bool IsRadioFolderInternal => ListItemType == KmlListItemType.RadioFolder;

		internal override IList<KmlNode> GetChildNodesInternal()
		{
			// Returns null when ChildNodes was never read, without creating the collection.
			return Volatile.Read(ref _lazyChildNodes);
		}

		private readonly RuntimeCoreNet.GeneratedWrappers.CoreKMLContainer _coreReference;

		private bool _wasPartiallyVisible;

		private KmlNodeCollection _lazyChildNodes;
	}
}
