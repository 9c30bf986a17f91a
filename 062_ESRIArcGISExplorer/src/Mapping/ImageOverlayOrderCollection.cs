using System;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Represent a dynamically ordered list of image overlays.
    /// <para>The ImageOverlays are rendered in this order, and moving an ImageOverlay up or down this collection
    /// will determine its rendering order.</para>
    /// <para>The collection items can also be accessed via the map <see cref="Map.ChildItems"/> topmost position in ChildItems.</para>
    /// </summary>
    public sealed class ImageOverlayOrderCollection: IEnumerable<ImageOverlay>
    {


        /// <summary>
        /// The list order is the draw order: index 0 draws first, at the bottom, and the last index
        /// draws on top. SyncDrawIndices copies each position into the overlay's DrawIndex, so
        /// after any change the two agree.
        /// </summary>
        private List<ImageOverlay> _orderedOverlays = new List<ImageOverlay>();

        /// <summary>
        /// This stays null until SetMapDisplay is given a display. While it is null, adding or
        /// removing overlays changes only the list and nothing is drawn.
        /// </summary>
        private MapDisplay _mapDisplay = null;
        /// <summary>
        /// When a map is set, public adds and removes go through the map's ChildItems, and the
        /// map's change notifications call back into this collection. With no map set, the
        /// collection updates its own list directly.
        /// </summary>
        private Map _map = null;

        /// <summary>
        /// Identify if these overlays are normal FOV overlays, or the special overlays that are always at the bottom.
        /// </summary>
        private ImageOverlayType _overlayType;

        #region Private Members

        /// <summary>
        /// Draw indices are synced before the overlay reaches the view so that it is drawn with its
        /// final position in the list. If the sync were skipped, the overlay could keep its -1 or
        /// requested index.
        /// </summary>
        private void AddImageOverlayToView(ImageOverlay imageOverlay)
        {
            if (_mapDisplay == null) return;

            // Synchronize draw indices before adding to map display
            SyncDrawIndices();
            imageOverlay.AddToView(_mapDisplay, _overlayType);
        }

        private void RemoveImageOverlayFromView(ImageOverlay imageOverlay)
        {
            // Removing a null overlay is ignored. This path does not check _mapDisplay, so
            // RemoveFromView can be called with a null display.
            if (imageOverlay == null) return;

            imageOverlay.RemoveFromView(_mapDisplay);
        }

        /// <summary>
        /// This re-adds every overlay in list order. Each call syncs the draw indices again, so a
        /// set of n overlays is synced n times.
        /// </summary>
        private void AddImageOverlaysToView()
        {
            ImageOverlay imageOverlay = null;

            foreach (ImageOverlay t in _orderedOverlays)
            {
                imageOverlay = t;

                this.AddImageOverlayToView(imageOverlay);
            }
        }

        private void RemoveImageOverlaysFromView()
        {
            ImageOverlay imageOverlay = null;

            foreach (ImageOverlay t in _orderedOverlays)
            {
                imageOverlay = t;

                this.RemoveImageOverlayFromView(imageOverlay);
            }
        }


        //adding an image overlay from the backward compatibility will have draw index = -1.
        //we need to force that this images will be rendered at bottom, at same order they where added.
        //we do that by moving them to the start of the list.
        private void Presort()
        {
            // Overlays with a negative DrawIndex keep the order in which they were added. For
            // example, with list [A(2), B(-1), C(-1)] the result is [B, C, A], and the comparer
            // sort that follows then orders the whole list.
            List<ImageOverlay> negOverlays = null;
            ImageOverlay currentOverlay = null;

            negOverlays = new System.Collections.Generic.List<ImageOverlay>();

            foreach (ImageOverlay t in _orderedOverlays)
            {
                currentOverlay = t;

                if (currentOverlay.DrawIndex < 0)
                    negOverlays.Add(currentOverlay);

            }

            foreach (ImageOverlay t in negOverlays)
            {
                _orderedOverlays.Remove(t);
            }

            // The negative overlays are collected first and removed afterwards, because removing
            // them while iterating over _orderedOverlays would throw.
            this._orderedOverlays.InsertRange(0, negOverlays);
        }

        /// <summary>
        /// This renumbers the overlays as 0..Count-1 in list order, so any gaps or negative values
        /// are replaced. For example, [B(-1), A(5)] becomes B=0 and A=1.
        /// </summary>
        private void SyncDrawIndices()
        {
            int i = 0;
            ImageOverlay imageOverlay = null;

            i = 0;
            foreach (ImageOverlay t in _orderedOverlays)
            {
                imageOverlay = t;

                imageOverlay.DrawIndex = i++;
            }
        }

        #endregion

        #region Internal Members

        internal ImageOverlayOrderCollection(ImageOverlayType overlayType)
        {
            _orderedOverlays = new List<ImageOverlay>();
            _overlayType = overlayType;
        }

        internal void ImageOverlayChanged(MapItemChangeStatus status, ImageOverlay imageOverlay)
        {
            if (imageOverlay == null) return;

            // While the root map is moving items, the Removing and Added notifications are
            // ignored, so a moved overlay keeps its place and its view state.
            if (imageOverlay.RootMap != null && imageOverlay.RootMap.SuppressViewChangesForMoving)
                return;

            if (status == MapItemChangeStatus.Added || status == MapItemChangeStatus.AddedChild)
            {
                this.AddImageOverlay(imageOverlay);
            }
            else if (status == MapItemChangeStatus.Removing || status == MapItemChangeStatus.RemovingChild)
            {
                this.RemoveImageOverlay(imageOverlay);
            }
            
        }

        internal void SetMapDisplay(MapDisplay mapDisplay)
        {

            // The string is only built when logging is enabled, so nothing is allocated otherwise.
            if(Logger.IsEnabled(LogSource.Default))
            {
                String mapDisplayInfo = ((mapDisplay == null)?("mapDisplay == nullptr"):(""));
                Logger.Log("ImageOverlayOrderCollection::SetMapDisplay() " + mapDisplayInfo, LogSource.Default);
            }

            // Overlays are taken off the old display before the field is replaced; once it is
            // replaced, the old display can no longer be reached.
            if (_mapDisplay != null)
            {
                RemoveImageOverlaysFromView();
            }
            
            _mapDisplay = mapDisplay;

            if (_mapDisplay != null)
            {
                AddImageOverlaysToView();
            }
            
        }

        internal void SetMap(Map map)
        {
            _map = map;
        }

        internal void AddImageOverlay(ImageOverlay imageOverlay)
        {
            // If the overlay is already in the list, it is not added again, but it is still sent
            // to the view.
            if (!_orderedOverlays.Contains(imageOverlay))
            {
                _orderedOverlays.Add(imageOverlay);
                this.Presort();
                // Presort moves the negative indices to the front, and then ImageOverlayComparer
                // sets the final order, so both steps decide where a new overlay ends up.
                _orderedOverlays.Sort(new ImageOverlayComparer()); //refers to the collection ordering        
            }

            AddImageOverlayToView(imageOverlay);
        }

        internal bool RemoveImageOverlay(ImageOverlay imageOverlay)
        {
            bool retVal;

            if (_orderedOverlays.Contains(imageOverlay))
            {
                _orderedOverlays.Remove(imageOverlay);

                // Indices are only renumbered while a display exists. Without one, the remaining
                // overlays can keep gaps in their DrawIndex until the next sync.
                if (_mapDisplay != null)
                    SyncDrawIndices();

                RemoveImageOverlayFromView(imageOverlay);

                retVal = true;
            }
            else
                retVal = false;

            return retVal;
        }

        #endregion
        
        #region Public Members

        /// <summary>
        /// Gets the number of the ImageOverlay stored in the collection. 
        /// </summary>
        public int Count
        {
            get { return _orderedOverlays.Count; }
        }

        /// <summary>
        /// Gets the current draw index of the specified ImageOverlay instance. 
        /// </summary>
        /// <param name="imageOverlay">The ImageOverlay instance to get its current draw index.</param>
        /// <returns>The index of the specified ImageOverlay in the collection. 
        /// This value is zero based. -1 is returned if the ImageOverlay is not found in the collection.</returns>
        public int GetDrawIndex(ImageOverlay imageOverlay)
        {
            if (imageOverlay == null)
                return -1;

            // This value is the position in the list, not the DrawIndex property, although the two
            // are equal after a sync.
            if (_orderedOverlays.Contains(imageOverlay))
                return _orderedOverlays.IndexOf(imageOverlay);
            else
                return -1;
        }

        /// <summary>
        /// Move the specified ImageOverlay in the collection one index position deeper (closer to the bottom).
        /// If the ImageOverlay is already at the bottom of the collection, the operation is ignored.
        /// </summary>
        /// <param name="imageOverlay">The ImageOverlay instance to move.</param>
        public void MoveDown(ImageOverlay imageOverlay)
        {
            if (imageOverlay == null)
                throw new System.ArgumentNullException();

            if (!_orderedOverlays.Contains(imageOverlay))
                throw new System.ArgumentException("ImageOverlay " + imageOverlay.Name + " does not exist.");

            int index = _orderedOverlays.IndexOf(imageOverlay);
            // Moving the last overlay down does nothing rather than throwing.
            if (index < _orderedOverlays.Count - 1)
                Move(imageOverlay, index + 1);
        }

        /// <summary>
        /// Move the specified ImageOverlay in the collection one index position up (closer to the top).
        /// If the ImageOverlay is already at the top of the collection, the operation is ignored.
        /// </summary>
        /// <param name="imageOverlay">The ImageOverlay instance to move.</param>
        public void MoveUp(ImageOverlay imageOverlay)
        {
            if (imageOverlay == null)
                throw new System.ArgumentNullException();

            if (!_orderedOverlays.Contains(imageOverlay))
                throw new System.ArgumentException("ImageOverlay " + imageOverlay.Name + " does not exist.");

            int index = _orderedOverlays.IndexOf(imageOverlay);
            // Moving the first overlay up does nothing rather than throwing.
            if (index > 0)
                Move(imageOverlay, index - 1);
        }

        /// <summary>
        /// Move the specified ImageOverlay in the collection to the bottom position.
        /// </summary>
        /// <param name="imageOverlay">The ImageOverlay instance to move.</param>
        public void MoveToBottom(ImageOverlay imageOverlay)
        {
            // On an empty collection the target index is -1, but Move checks membership first and
            // throws ArgumentException before the range check.
            Move(imageOverlay, _orderedOverlays.Count - 1);
        }

        /// <summary>
        /// Move the specified ImageOverlay in the collection to the top position.
        /// </summary>
        /// <param name="imageOverlay">The ImageOverlay instance to move.</param>
        public void MoveToTop(ImageOverlay imageOverlay)
        {
            Move(imageOverlay, 0);
        }

        /// <summary>
        /// Move the specified ImageOverlay to a specified index in the collection of ImageOverlay.
        /// If the index is out of range (less then zero or greater then the count minus one), an IndexOutOfRange
        /// exeption is thrown. 
        /// </summary>
        /// <param name="imageOverlay">The ImageOverlay instance to move.</param>
        /// <param name="index">The zero based destination index.</param>
        public void Move(ImageOverlay imageOverlay, int index)
        {
            if (imageOverlay == null)
                throw new System.ArgumentNullException();

            if (!_orderedOverlays.Contains(imageOverlay))
                throw new System.ArgumentException("ImageOverlay " + imageOverlay.Name + " does not exist in the collection.");

            // The valid range is 0..Count-1, so an index equal to Count is rejected even though
            // List.Insert would accept it.
            if (index < 0 || index > (_orderedOverlays.Count - 1))
                throw new System.IndexOutOfRangeException();

            int currentIndex = _orderedOverlays.IndexOf(imageOverlay);
            if (currentIndex != index)
            {
                // When the overlay is removed and inserted again, the other items shift by one, so
                // the insert index refers to the final position. For example, moving B from index
                // 1 to 2 in [A,B,C] gives [A,C,B].
                _orderedOverlays.Remove(imageOverlay);
                _orderedOverlays.Insert(index, imageOverlay);
                SyncDrawIndices();
                // SyncDrawIndices only updates the managed indices. The native side is told only
                // about the moved overlay, not about the others that shifted.
                imageOverlay.UpdateNativeDrawIndex();
            }
        }

        /// <summary>
        /// Add an ImageOverlay to the top position of the ImageOverlayOrderCollection.
        /// </summary>
        /// <param name="imageOverlay">The ImageOverlay instance to add to the collection.</param>
        public void AddToTop(ImageOverlay imageOverlay)
        {
            // This throws NullReferenceException for a null overlay, because it is read before any
            // null check.
            if (imageOverlay.IsAddedToView)
                throw new ArgumentException("The ImageOverlay is already added to the MapDisplay. Can not add the same instance more than once.");

            // treat adding from backwards compatibility as regular FOV with no draw index
            imageOverlay.DrawIndex = -1;

            // With a map set, the overlay goes through ChildItems, and the map's Added
            // notification then calls AddImageOverlay.
            if (_map != null)
                _map.ChildItems.AddFirst(imageOverlay);
            else 
                AddImageOverlay(imageOverlay);
        }

        /// <summary>
        /// Add an ImageOverlay to the bottom position of the ImageOverlayOrderCollection.
        /// </summary>
        /// <param name="imageOverlay">The ImageOverlay instance to add to the collection.</param>
        public void AddToBottom(ImageOverlay imageOverlay)
        {
            if (imageOverlay.IsAddedToView)
                throw new ArgumentException("The ImageOverlay is already added to the MapDisplay. Can not add the same instance more than once.");

            // The requested index is the current Count, which is one past the last slot, and the
            // comparer sort in AddImageOverlay uses it.
            imageOverlay.DrawIndex = _orderedOverlays.Count;

            if (_map != null)
                _map.ChildItems.AddFirst(imageOverlay);
            else 
                AddImageOverlay(imageOverlay);
        }

        /// <summary>
        /// Remove the specified ImageOverlay from the collection.
        /// </summary>
        /// <param name="imageOverlay">The ImageOverlay instance to remove.</param>
        /// <returns>True if the ImageOverlay is removed; Otherwise false.</returns>
        public bool Remove(ImageOverlay imageOverlay)
        {
            bool retVal = false;

            // With a map set, the result is true whenever the overlay has a parent, even if this
            // collection never held it. The actual removal happens through the map's Removing
            // notification.
            if (_map != null)
            {
                if (imageOverlay.Parent != null)
                {
                    retVal = true;
                    imageOverlay.RemoveFromParent();
                }                
            }
            else
            {
                retVal = RemoveImageOverlay(imageOverlay);
            }

            return retVal;
        }

        /// <summary>
        /// Check whether the specified ImageOverlay is stored in the collection. 
        /// </summary>
        /// <param name="imageOverlay">The ImageOverlay instance to check.</param>
        /// <returns>True, if the specified ImageOverlay is found in the collection; Otherwise false. </returns>
        public bool Contains(ImageOverlay imageOverlay)
        {
            return _orderedOverlays.Contains(imageOverlay);
        }

        /// <summary>
        /// Clear the entire ImageOverlayOrderCollection.
        /// </summary>
        public void Clear()
        {
            List<ImageOverlay> imageOverlays = null;
            ImageOverlay imageOverlay = null;
            IDisposable displaySuspender = null;

            try
            {                
                // Drawing is suspended so that the display redraws once instead of once for each
                // removed overlay. The finally block resumes drawing even if a removal throws.
                if (_mapDisplay != null)
                    displaySuspender = _mapDisplay.SuspendDisplay();

                //make a copy to enum so we won't changed while enumerating
                imageOverlays = new List<ImageOverlay>(_orderedOverlays);

                foreach (ImageOverlay t in imageOverlays)
                {
                    imageOverlay = t;

                    this.Remove(imageOverlay);
                }

                // This clears any overlays the map path did not remove, for example ones that have
                // no parent.
                _orderedOverlays.Clear();
            }
            finally
            {
                if (displaySuspender != null)
                    displaySuspender.Dispose();
            }
        }

        /// <summary>
        /// Returns an enumerator to that can iterate through the ImageOverlay.
        /// </summary>
        /// <returns>Returns an IEnumerator.</returns>
        public IEnumerator<ImageOverlay> GetEnumerator()
        {
            return (IEnumerator<ImageOverlay>)this._orderedOverlays.GetEnumerator();
        }

        #region IEnumerable Interface Support

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion

        #endregion
    }
}
