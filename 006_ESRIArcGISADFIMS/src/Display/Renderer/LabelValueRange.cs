using System;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// A class to define mulitple ranges of values which are assoicated with labels that make up the renderer
	/// for a layer.
	/// </summary>
	[Serializable()]
	public class LabelValueRange : LabelValue 
	{
        /// <summary>
        /// Bounds defaults to Lower.
        /// </summary>
        RangeBounds bounds = RangeBounds.Lower;
        /// <summary>
        /// Empty strings stand for no bound; the class comment says omitting one or both gives a
        /// NULL search.
        /// </summary>
        string minValue = String.Empty;
        string maxValue = String.Empty;
        /// <summary>
        /// Constructor
        /// </summary>
		public LabelValueRange()
		{            
		}
						
		/// <summary>
		/// Specifies whether an inclusive or exclusive test is made.
		/// </summary>
		public RangeBounds Bounds
		{
			get{ return bounds; }
			set{ isChanged = true; bounds = value; }
		}

		/// <summary>
		/// Gets and sets the minimum value for the range.  If there is none, then NULL is the default
        /// (omit the max, min, or both to produce a search for NULL).
		/// </summary>
		public string MinValue
		{
			get{ return minValue; }
			set{ isChanged = true; minValue = value;}
		}

		/// <summary>
		/// Gets and sets the maximum value for the range.  If there is none, then NULL is the default
        /// (omit the max, min, or both to produce a search for NULL).
		/// </summary>
		public string MaxValue
		{
			get{ return maxValue; }
			set{ isChanged = true; maxValue = value;}
		}

        /// <summary>
        /// Creates a copy of the instance.
        /// </summary>
        public override object Clone()
        {
            LabelValueRange theClone = this.MemberwiseClone() as LabelValueRange;
            // The symbol is cloned so the copy does not share a mutable symbol with the original.
            if (this.Symbol != null)
                theClone.Symbol = this.Symbol.Clone() as LabelSymbol;
            return theClone;
        }

	}
}
