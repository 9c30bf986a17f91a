namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Holds a range of slides
    /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
    ///</summary>
    public struct SlideRange
    {
        /// <summary>
        /// Start of the range; the code gives no rule on inclusiveness or ordering of SlideFrom and
        /// SlideTo.
        /// </summary>
        public int	SlideFrom;
        public int	SlideTo;
		#region Constructors
		public SlideRange(int from,int to)
		{
			SlideFrom = from;
			SlideTo = to;
		}
		#endregion
	}
}
