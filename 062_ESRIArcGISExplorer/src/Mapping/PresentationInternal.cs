/*
 * Holds a presentation's slides, the basemaps those slides refer to by Guid, an automatic-advance
 * flag and its map. Its SlideCollection is built bound to this object, so slide removals come back
 * through RaiseSlideChanged, which first drops basemaps no slide still uses and then raises
 * SlideChanged. AddBasemap reuses a value-equal basemap or stores a new one and returns its Id,
 * which GetBasemap resolves later.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
    ///</summary>
    [EditorBrowsable(EditorBrowsableState.Never),
    InternalUseOnly]
    public sealed class PresentationInternal
    {
		/// <summary>
		/// Native id of the constructing thread, set by OnConstruction; zero means OnConstruction
		/// never ran, which EntryPoint reports separately.
		/// </summary>
		private protected uint _threadId;
		#region Private Fields
		private bool _automaticAdvance;
		private SlideCollection _slides;
		private Map _map;
		#endregion
		/// <summary>
		/// A public field, so XmlSerializer writes it with the presentation; slides point into it
		/// through their BasemapId.
		/// </summary>
		public System.Collections.ObjectModel.Collection<Basemap> Basemaps;
		#region Constructors
		private protected void OnConstruction()
		{
			_threadId = ThreadNativeMethods.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
		}
		/// <summary>
		/// Compares the calling thread with the one recorded at construction and throws on
		/// mismatch.
		/// </summary>
		private protected void EntryPoint()
		{
			// Test ThreadId
			if (ThreadNativeMethods.GetCurrentThreadId() != _threadId)
			{
				// A zero id means the object skipped OnConstruction, so this is reported as an
				// internal error rather than a cross-thread access.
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
		internal PresentationInternal()
		{
			OnConstruction();
			// Passing this lets the collection set each slide's owner and send change
			// notifications back to RaiseSlideChanged.
			Slides = new SlideCollection(this);
			Basemaps = new System.Collections.ObjectModel.Collection<Basemap>();
		}
		#endregion
        #region ESRI.ArcGISExplorer.Mapping.PresentationInternal.AutomaticAdvance
        [XmlAttribute,
        DefaultValue(false)]
        public bool AutomaticAdvance
        {
            get
            {
                return this._automaticAdvance;
            }
            set
            {
                // The event is raised on every assignment, including one that leaves the value
                // unchanged.
                this._automaticAdvance = value;
                // Raise the event after we have set the property value
                raise_AutomaticAdvanceChanged(this, System.EventArgs.Empty);
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.PresentationInternal.Slides
        public SlideCollection Slides
        {
            get
            {
                return this._slides;
            }
            set
            {
                this._slides = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.PresentationInternal.Map
        [XmlIgnore]
        internal Map Map
        {
            get
            {
                return this._map;
            }
            set
            {
                this._map = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.PresentationInternal.RaiseSlideChanged
		internal void RaiseSlideChanged(
			SlideEventArgs 	e
		)
		{
			// Pruning happens before the event, so SlideChanged handlers for a removal already see
			// the reduced Basemaps list.
			if (e.Status == SlideChangeStatus.Removed)					
			{
				RemoveUnusedBasemaps();
			}
			raise_SlideChanged(this, e);
        }
		/// <summary>
		/// Starts with every basemap keyed by Id, strikes out each Id a slide still references, and
		/// removes what is left. Example: basemaps A, B and C, with slides pointing at A and C,
		/// leave only B in the dictionary, so B is removed.
		/// </summary>
		private void RemoveUnusedBasemaps()
		{
			System.Collections.Generic.Dictionary<Guid,Basemap> 	basemapList = null;
			basemapList = new System.Collections.Generic.Dictionary<Guid,Basemap>();
			foreach (Basemap key in Basemaps) 
			{
				// Dictionary.Add throws if two basemaps carry the same Id.
				basemapList.Add(key.Id,key);
			}
			foreach (Slide slide in Slides) 
			{
				if (basemapList.ContainsKey(slide.BasemapId))	
				{
					basemapList.Remove(slide.BasemapId);
				}
			}
			foreach (Basemap unusedBasemap in basemapList.Values)
			{
				// Removing from Basemaps inside this loop does not disturb the enumeration, which
				// walks the separate dictionary.
				Basemaps.Remove(unusedBasemap);
			}
		}
		#endregion
		#region ESRI.ArcGISExplorer.Mapping.PresentationInternal.GetBasemap
		internal Basemap GetBasemap(
			Guid 	id
		)
		{
			foreach (Basemap basemapResult in Basemaps) 
			{
				if (basemapResult.Id == id)			
				{
					return basemapResult;
				}
			}
			return null;
		}
		#endregion
		#region ESRI.ArcGISExplorer.Mapping.PresentationInternal.AddBasemap
		internal Guid AddBasemap(
			Basemap 	newBasemap
		)
		{
			foreach (Basemap basemapResult in Basemaps) 
			{
				// A value-equal basemap already stored is reused, so slides with identical
				// basemaps share one entry and one Id.
				if (Basemap.ValueEquals(basemapResult,newBasemap))		
				{
					return basemapResult.Id;
				}
			}
			Basemaps.Add(newBasemap); 
			// The empty Id is replaced after Add; the list holds this same object, so the stored
			// entry carries the new Id.
			if (newBasemap.Id == Guid.Empty)		
			{
				newBasemap.Id = Guid.NewGuid();
			}
			return newBasemap.Id;
		}
		#endregion
		#region ESRI.ArcGISExplorer.Mapping.PresentationInternal.SlideChanged 
		/// <summary>
		/// Event that is raised when the slide collection changes.
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
		///</summary> 
        public event EventHandler<SlideEventArgs> 	SlideChanged ;
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.PresentationInternal.raise_SlideChanged 
        protected void raise_SlideChanged(
            object 		value0
        ,   SlideEventArgs 	value1
        )
        {
            EventHandler<SlideEventArgs> handler = null;
            // Copying the delegate to a local before the null check stops a concurrent unsubscribe
            // from clearing it between the check and the call.
            handler = this.SlideChanged;
            if (handler != null)
            {
                handler.Invoke(value0, value1);
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.PresentationInternal.AutomaticAdvanceChanged 
        /// <summary>
        /// This event is raised when the AutomaticAdvance property of the Presentation is changed.
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
		///</summary> 
        public event		EventHandler 	AutomaticAdvanceChanged ;
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.PresentationInternal.raise_AutomaticAdvanceChanged 
        protected void raise_AutomaticAdvanceChanged(
            object 		value0
        ,   System.EventArgs 	value1
        )
        {
            EventHandler handler = null;
            handler = this.AutomaticAdvanceChanged;
            if (handler != null)
            {
                handler.Invoke(value0, value1);
            }
        }
        #endregion
	}
}
