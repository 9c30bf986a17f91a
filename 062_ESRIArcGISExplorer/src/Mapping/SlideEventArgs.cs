using System;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Provides data for the SlideChanged event. This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
    ///</summary>
    public sealed class SlideEventArgs : 
        System.EventArgs
    {
        /// <summary>
        /// Which slide changed; set by the collection before the event is raised.
        /// </summary>
        public Slide	Slide;
        /// <summary>
        /// Added, Moved or Removed, as set by SlideCollection.
        /// </summary>
        public SlideChangeStatus	Status;
		#region Constructors
		public SlideEventArgs()
		{
		}
		#endregion
	}
}
