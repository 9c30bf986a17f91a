/*
 * Pairs a core layer with its managed Layer and keeps the core layer's label classes in step with
 * the managed LabelProperties. The wrapper subscribes to the LabelProperties object, to its label
 * class collection and to each label class. Every change is queued in _labelClassUpdates and
 * registered with the view as a batch action. When the batch runs, ApplyLabelClassUpdates
 * serializes either the whole collection or only the modified classes and pushes the bytes to the
 * core layer. Queueing calls the view, so AddedToMap must run before any change arrives.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;

namespace RuntimeCoreNet
{
	internal class CoreLayerWrapper : IDisposable
	{
		#region Properties

		/// <summary>
		/// Set by AddedToMap and cleared by RemovedFromMap; QueueUpdateLabelClasses registers its
		/// batch work here.
		/// </summary>
		protected internal ViewBase View { get; set; }

        public ICoreLayer Layer { get; private set; }

		public Layer ManagedLayer { get; private set; }

		/// <summary>
		/// The LabelProperties currently subscribed to; set by HandleLabelingReplaced and read when
		/// updates are applied.
		/// </summary>
		private LabelProperties _labelProperties;

// ReSharper disable InconsistentNaming
		private readonly List<LabelClassChange> _labelClassUpdates =
			new List<LabelClassChange>();

		#endregion

		public CoreLayerWrapper(ICoreLayer corelayer, Layer managedLayer)
		{
			Layer = corelayer;
			ManagedLayer = managedLayer;
		}

		public virtual void AddedToMap(ViewBase view)
		{
			View = view;
		}

		public virtual void RemovedFromMap()
		{
			View = null;
			// Unsubscribing before the field is cleared means later label changes no longer reach
			// a wrapper that has no view to queue on.
			if (_labelProperties != null)
				UpdateLabelPropertiesEventSubscription(_labelProperties, false);
			_labelProperties = null;
		}

		protected bool IsViewValid
		{
			get
			{
				return View != null &&
				       View.SpatialReference != null;
			}
		}

		public virtual void Dispose()
		{
			if (Layer is IDisposable)
				((IDisposable) Layer).Dispose();
		}

		#region labeling

		private void HandleLabelClassChanged(object sender, PropertyChangedEventArgs e)
		{
			var labelClass = (AttributeLabelClass) sender;
			QueueUpdateLabelClasses(labelClass, AttributeLabelClassChangeType.LabelClassModified);
		}

		/// <summary>
		/// Applies a full resend at once instead of waiting for the batch; because the queue is
		/// emptied, the batch action registered meanwhile later finds nothing queued and only
		/// resets the enabled flag.
		/// </summary>
		public void RefreshLabeling()
		{
			QueueUpdateLabelClasses(null, AttributeLabelClassChangeType.LabelClassesChanged);
			ApplyLabelClassUpdates();
		}

		/// <summary>
		/// A null collection is ignored; otherwise the collection and every class already in it
		/// gain or lose the same handlers, and later additions or removals are handled by
		/// HandleLabelClassesCollectionChanged.
		/// </summary>
		private void UpdateLabelClassEventSubscription(AttributeLabelClassCollection labelClasses, bool subscribe)
		{
			if (labelClasses == null)
				return;

			if (subscribe)
			{
				labelClasses.CollectionChanged += HandleLabelClassesCollectionChanged;
				foreach (var labelClass in labelClasses)
					labelClass.PropertyChanged += HandleLabelClassChanged;
			}
			else
			{
				labelClasses.CollectionChanged -= HandleLabelClassesCollectionChanged;
				foreach (var labelClass in labelClasses)
					labelClass.PropertyChanged -= HandleLabelClassChanged;
			}
		}

		private void UpdateLabelPropertiesEventSubscription(LabelProperties labelProperties, bool subscribe)
		{
			if (!subscribe)
			{
				labelProperties.PropertyChanged -= HandleLabelingPropertyChanged;
				labelProperties.LabelClassesChanged -= HandleLabelClassesReplaced;
			}
			else
			{
				labelProperties.PropertyChanged += HandleLabelingPropertyChanged;
				labelProperties.LabelClassesChanged += HandleLabelClassesReplaced;
			}

			UpdateLabelClassEventSubscription(labelProperties.LabelClasses, subscribe);
		}

		internal void HandleLabelingReplaced(LabelProperties oldValue, LabelProperties newValue)
		{
			if (oldValue != null)
				UpdateLabelPropertiesEventSubscription(oldValue, false);

			_labelProperties = newValue;

			if (newValue != null)
				UpdateLabelPropertiesEventSubscription(newValue, true);

			// A LabelProperties flagged LoadedFromCoreLayer is subscribed but queues no resend;
			// the flag is cleared so only this first assignment is skipped.
			if (_labelProperties != null && _labelProperties.LoadedFromCoreLayer)
			{
				_labelProperties.LoadedFromCoreLayer = false;
				return;
			}

			QueueUpdateLabelClasses(null, AttributeLabelClassChangeType.LabelClassesChanged);
		}

		private void HandleLabelClassesReplaced(AttributeLabelClassCollection oldValue,
		                                        AttributeLabelClassCollection newValue)
		{
			// Replacing the collection with the same instance does nothing, avoiding a needless
			// resubscription and resend.
			if (ReferenceEquals(oldValue, newValue)) return;
			UpdateLabelClassEventSubscription(oldValue, false);
			UpdateLabelClassEventSubscription(newValue, true);
			QueueUpdateLabelClasses(null, AttributeLabelClassChangeType.LabelClassesChanged);
		}

		private void HandleLabelClassesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
				foreach (AttributeLabelClass labelClass in e.OldItems)
					labelClass.PropertyChanged -= HandleLabelClassChanged;

			if (e.NewItems != null)
				foreach (AttributeLabelClass labelClass in e.NewItems)
					labelClass.PropertyChanged += HandleLabelClassChanged;

			// Handlers move with the items, then a full resend is queued so the core's class list
			// takes the new count and order.
			QueueUpdateLabelClasses(null, AttributeLabelClassChangeType.LabelClassesChanged);
		}

		private void HandleLabelingPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var index = (LabelProperties) sender;
			// Only IsEnabled is forwarded immediately; other property changes are ignored here.
			switch (e.PropertyName)
			{
				case "IsEnabled":
					Layer.SetIsLabelingEnabled(index.IsEnabled);
					break;
			}
		}

		private void QueueUpdateLabelClasses(AttributeLabelClass changedLabelClass = null,
		                                     AttributeLabelClassChangeType changeType =
			                                     AttributeLabelClassChangeType.LabelClassesChanged)
		{
			// Example: modifying classes A and B queues two entries; a later collection change
			// replaces both with one full-resend entry. A modification queued after that is still
			// added, but any full-resend entry makes the whole collection go out.
			if (changeType == AttributeLabelClassChangeType.LabelClassesChanged)
			{
				// If the whole collection needs updating, it does not make sense to hold more information.
				_labelClassUpdates.Clear();
				_labelClassUpdates.Add(new LabelClassChange
				{
					AttributeLabelClass = null,
					Change = AttributeLabelClassChangeType.LabelClassesChanged
				});
			}
			else
			{
				// Append the new information if not existing yet (e.g. repeated calls)
				if (_labelClassUpdates.All(lcu => lcu.AttributeLabelClass != changedLabelClass))
					_labelClassUpdates.Add(new LabelClassChange
					{
						AttributeLabelClass = changedLabelClass,
						Change = AttributeLabelClassChangeType.LabelClassModified
					});
			}

			// Registered on every call and requires View to be set.
			View.RegisterBatchAction(ApplyLabelClassUpdates);
		}

		private void ApplyLabelClassUpdates()
		{
			// Copy list of updates, and clear it, so that the next changes are registered correctly.
			var updates = new List<LabelClassChange>(_labelClassUpdates);
			// Cleared before the validity check, so changes queued while the view has no spatial
			// reference are dropped rather than kept.
			_labelClassUpdates.Clear();

			if (!IsViewValid)
				return;

			if (updates.Any(lcu => lcu.Change == AttributeLabelClassChangeType.LabelClassesChanged))
			{
				// Implies updating the whole collection.
				IList<AttributeLabelClass> classes = new AttributeLabelClass[0];
				bool labelingIsEnabled = false;
				if (_labelProperties != null && _labelProperties.LabelClasses != null)
				{
					classes = _labelProperties.LabelClasses;
					labelingIsEnabled = _labelProperties.IsEnabled;
				}

				// Layout: a 32-bit class count followed by each class's WriteInfo output in
				// collection order.
				var byteArray = BinaryWriterUtils.Write(w =>
				{
					w.Write(classes.Count);
					foreach (var labelClass in classes)
						labelClass.WriteInfo(w);
				});

				Layer.UpdateLabelClasses(byteArray);
				Layer.SetIsLabelingEnabled(labelingIsEnabled);
			}
			else
			{
				foreach (AttributeLabelClass labelClass in updates.Select(lcu => lcu.AttributeLabelClass))
				{
					// Each modified class is serialized alone and sent with its current position
					// in LabelClasses.
					var index = _labelProperties.LabelClasses.IndexOf(labelClass);
					var byteArray = BinaryWriterUtils.Write(w => labelClass.WriteInfo(w));
					Layer.UpdateLabelClass(index, byteArray);
				}
			}

			// Runs after both branches, so the core's enabled flag ends matching IsEnabled, or off
			// when there is no LabelProperties.
			Layer.SetIsLabelingEnabled(_labelProperties != null && _labelProperties.IsEnabled);
		}

		public byte[] GetLabelClasses()
		{
			return Layer.GetLabelClasses();
		}

		#endregion labeling
	}

	internal abstract class CoreGraphicsLayerWrapperBase : CoreLayerWrapper
	{
		public CoreGraphicsLayer CoreGraphicsLayer
		{
			// The cast holds because the only constructor passes a CoreGraphicsLayer as the layer,
			// and Layer has a private setter.
			get { return (CoreGraphicsLayer) Layer; }
		}

		protected CoreGraphicsLayerWrapperBase(CoreGraphicsLayer coreGraphicsLayer, Layer graphicsLayer)
			: base(coreGraphicsLayer, graphicsLayer)
		{ }

		public abstract List<Graphic> GetGraphics(IEnumerable<int> graphicIDs);
	}
}
