using System;
using System.Drawing; 

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// Represents an individual part (bar) of a <see cref="ChartRenderer.ChartRenderer"/>.
	/// </summary>
	[Serializable()]
	public class ChartValue : ICloneable
	{
        /// <summary>
        /// None of the setters check that MinValue is at most MaxValue or that Value lies between
        /// them.
        /// </summary>
        int minValue;
        int maxValue;
        string field = String.Empty;
        Color color = Color.Empty;
        int theValue;		
        /// <summary>
        /// Unlike Symbol, ChartValue keeps its own change flag, so owners must query and reset it
        /// separately.
        /// </summary>
        bool isChanged = false;

		/// <summary>
		/// Data constructor
		/// </summary>
		public ChartValue()
		{
		}

		/// <summary>
		/// Gets and sets the corresponding field name.
		/// </summary>
		public string Field
		{
			get { return this.field; }
			set { isChanged = true; this.field = value; }
		}

		/// <summary>
		/// Get and sets the <see cref="Color"/> of the individual bar.
		/// </summary>
		public Color Color
		{
			get { return color; }
			set { isChanged = true; color = value; }
		}

        /// <summary>
        /// Gets and sets the minimum value for the chart.
        /// </summary>
        public int MinValue
        {
            get { return minValue; }            
            set { isChanged = true; minValue = value; }
        }

        /// <summary>
        /// Gets and sets the maximum value for the chart.
        /// </summary>
        public int MaxValue
        {
            get { return maxValue; }            
            set { isChanged = true; maxValue = value; }
        }

        /// <summary>
        /// Gets and sets the individual value of the bar.
        /// </summary>
        public int Value
        {
            get { return theValue; }            
            set { isChanged = true; theValue = value; }
        }        

		/// <summary>
		/// Creates a copy of this instance
		/// </summary>
		public object Clone()
		{
			// All fields are value types or immutable strings, so a shallow copy does not share
			// state.
			return this.MemberwiseClone();
		}

        internal bool IsChanged
        {
            get { return isChanged; }
        }

        internal void ResetChangedState()
        {
            isChanged = false;
        }
	}
}
