/*
 * Hooks the standard Collection<Slide> insert, replace, remove and clear steps so that each slide
 * in the list belongs to one PresentationInternal. Inserting or replacing rejects a slide already
 * in the list, sets the slide's Owner to the presentation and, when a presentation is present,
 * reports Added or Moved through its RaiseSlideChanged. Removal clears Owner and reports Removed,
 * which also lets the presentation drop basemaps no longer used.
 */
using System;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    public sealed class SlideCollection : 
        System.Collections.ObjectModel.Collection<Slide>
    {
		private protected uint _threadId;
		#region Private Fields
		private PresentationInternal _presentation;
		#endregion
		#region Constructors
		private protected void OnConstruction()
		{
			_threadId = ThreadNativeMethods.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
		}
		private protected void EntryPoint()
		{
			// Test ThreadId
			if (ThreadNativeMethods.GetCurrentThreadId() != _threadId)
			{
				if (_threadId == 0)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				else
				{
					ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
				}
			}
		} 
		private protected void BaseClassOnly()
		{
		}
		/// <summary>
		/// The presentation may be null; then Owner is still assigned, as null, but no events are
		/// raised.
		/// </summary>
		internal SlideCollection(PresentationInternal presentation)
		{
			OnConstruction();
			_presentation = presentation;
		}
		#endregion
        #region ESRI.ArcGISExplorer.Mapping.SlideCollection.InsertItem
        protected sealed override void InsertItem(
			int 	index
		,	Slide 	item
		)
        {
			SlideEventArgs		slCollectionEvent = null;
			// Contains runs before base.InsertItem, so a duplicate leaves the list unchanged.
			if (this.Items.Contains(item)) 		
			{
				throw new System.ArgumentException("Cannot add or insert the slide in more than one place. You must first remove it from its current location or clone it.");
			}
			base.InsertItem(index, item);
			// Owner is set only after the insert succeeds, so an out-of-range index from the base
			// call leaves the slide's owner untouched.
			item.Owner = this._presentation; 
			if (this._presentation != null) 
			{
				slCollectionEvent = new SlideEventArgs();
				slCollectionEvent.Slide = item; 
				slCollectionEvent.Status = SlideChangeStatus.Added;
				this._presentation.RaiseSlideChanged(slCollectionEvent);
			}
        }
        #endregion
		#region ESRI.ArcGISExplorer.Mapping.SlideCollection.SetItem
        protected sealed override void SetItem(
			int 	index
		,	Slide 	item
		)
        {
			SlideEventArgs		slCollectionEvent = null;
			// Assigning the slide already at this index does nothing and raises no event;
			// otherwise the same duplicate rule as insertion applies.
			if (object.ReferenceEquals(this.Items[index], item))		
			{
			}
			else
			{
				if (this.Items.Contains(item)) 		
				{
					throw new System.ArgumentException("Cannot add or insert the slide in more than one place. You must first remove it from its current location or clone it.");
				} 
				base.SetItem(index, item);
				item.Owner = this._presentation; 
				if (this._presentation != null) 
				{
					slCollectionEvent = new SlideEventArgs();
					slCollectionEvent.Slide = item; 
					// A replacement is reported as Moved, with the incoming slide in the event
					// data.
					slCollectionEvent.Status = SlideChangeStatus.Moved;
					this._presentation.RaiseSlideChanged(slCollectionEvent);
				}
			}
        }
        #endregion
		#region ESRI.ArcGISExplorer.Mapping.SlideCollection.RemoveItem
        protected sealed override void RemoveItem(
			int 	index
		)
        {
			SlideEventArgs		slCollectionEvent = null;
			// The slide is captured before base.RemoveItem because the index no longer refers to
			// it afterwards.
			Slide 		itemToRemove = null;
			// Get the item to remove
			itemToRemove = this[index]; 
			// Remove the item from Slides
			base.RemoveItem(index);
			// Tell it that it has been removed from the presentation
			itemToRemove.Owner = null; 
			if (this._presentation != null)
			{
				slCollectionEvent = new SlideEventArgs();
				slCollectionEvent.Slide = itemToRemove; 
				slCollectionEvent.Status = SlideChangeStatus.Removed;
				this._presentation.RaiseSlideChanged(slCollectionEvent);
			}
        }
        #endregion
		#region ESRI.ArcGISExplorer.Mapping.SlideCollection.ClearItems
        protected sealed override void ClearItems()
        {
			SlideEventArgs							slCollectionEvent = null;
			// Remove all the slides from the presentation
			foreach (Slide slideResult in this.Items) 
			{
				// Each slide gets a Removed event while still in Items, and base.ClearItems runs
				// only after all of them.
				if (this._presentation != null)
				{
					slCollectionEvent = new SlideEventArgs();
					slCollectionEvent.Slide = slideResult; 
					slCollectionEvent.Status = SlideChangeStatus.Removed;
					this._presentation.RaiseSlideChanged(slCollectionEvent);
				}
			}
			// Clear the list
			base.ClearItems();
        }
        #endregion
	}
}
