using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Esri.ArcGISRuntime.Mapping
{
	/// <summary>
	/// A layer that contains a group of layers and whose children can define their visibility together.
	/// </summary>
	public sealed class GroupLayer : Layer
	{
		private readonly CoreGroupLayer _coreReference;

		internal CoreGroupLayer CoreGroupLayer => _coreReference;

		private GroupLayer(CoreGroupLayer coreGroupLayer)
			: base(coreGroupLayer)
		{
			// The context is captured from the constructing thread, with a fallback when there is
			// none. Child collection notifications are posted through it.
			_context = SynchronizationContext.Current ?? EventHelper.NoSyncContext;
			_coreReference = coreGroupLayer;
			// Wraps the core's own child list, so edits made through Layers reach the native
			// group.
			_childLayers = new LayerCollection(_coreReference.Layers, _context);
		}

		/// <summary>
		/// Null in gives null out.
		/// </summary>
		[return: NotNullIfNotNull("coreGroupLayer")]
		internal static GroupLayer CreateFromCore(CoreGroupLayer coreGroupLayer) =>
			coreGroupLayer?.CreateInstanceOwner(c => new GroupLayer((CoreGroupLayer)c));

		/// <summary>
		/// Creates an empty GroupLayer.
		/// </summary>
		public GroupLayer() : this(new CoreGroupLayer()) { }

		/// <summary>
		/// Creates an instance with a collection of sublayers.
		/// </summary>
		/// <param name="childLayers">The collection of layers to add.</param>
		public GroupLayer(IEnumerable<Layer> childLayers)
			: this(new CoreGroupLayer(ChildLayersToVector(childLayers ?? throw new ArgumentNullException(nameof(childLayers))))) { }

		/// <summary>
		/// Keeps the input order. An empty sequence gives an empty group.
		/// </summary>
		private static CoreVector ChildLayersToVector(IEnumerable<Layer> childLayers)
		{
			var result = new CoreVector(CoreElementType.Layer);
			foreach (var layer in childLayers)
			{
				result.Add(CoreElement.FromLayer(layer.CoreLayer));
			}
			return result;
		}

		/// <summary>
		/// Get/set the collection of Layers within this GroupLayer.
		/// </summary>
		public LayerCollection Layers
		{
			get => _childLayers;
			set 
			{
				// Null, or a collection with no core reference, is rejected before any field
				// changes. The core is assigned before the wrapper field.
				_coreReference.Layers = value?.CoreReference ?? throw new ArgumentNullException(nameof(value));
				_childLayers = value;
				OnPropertyChanged();
			}
		}

		private LayerCollection _childLayers;
		private SynchronizationContext _context;

		/// <summary>
		/// Determines if the child layers are shown as children in the legend.
		/// </summary>
		public bool ShowChildrenInLegend
		{
			get => _coreReference.ShowChildrenInLegend;
			set
			{
				_coreReference.ShowChildrenInLegend = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Gets or sets the visibility mode for the sublayers in this group layer.
		/// </summary>
		public GroupVisibilityMode VisibilityMode
		{
			get => (GroupVisibilityMode)_coreReference.VisibilityMode;
			set
			{
				_coreReference.VisibilityMode = (CoreGroupVisibilityMode)value;
				OnPropertyChanged();
			}
		}
	}
}
