using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// An abstract class that defines the common properties for a symbol.
	/// </summary>
	[Serializable()]
	public abstract class Symbol : ICloneable
	{
        /// <summary>
        /// Set by every property setter in this class and its subclasses; cleared only by
        /// ResetChangedState, so it tracks edits since the last reset.
        /// </summary>
        protected bool isChanged;
        bool antialiasing;
        double transparency;

		/// <summary>
		/// Indicates whether to smooth the edges of the drawn symbol.  Same as the font smoothing (anti-aliasing) when displaying text. The default is false.
		/// </summary>
        public bool Antialiasing
        {
            get { return antialiasing; }
            set { isChanged = true; antialiasing = value; }
        }

		/// <summary>
		/// The percentage of opacity of the symbol. On a scale from 0-100, 0 is completely opaque (drawn without transparency) and 100 is completely transparent. The default is 0.
		/// </summary>
        public double Transparency
        {
            get { return transparency; }
            set
            {
                // The range check is skipped while the stored value is NaN, so a NaN value lets
                // the next assignment through unchecked.
                if (!Double.IsNaN(transparency))
                    RangeValidator.Validate(0.0, 100.0, value);
                // The flag is raised even when the new value equals the old one.
                isChanged = true; transparency = value;
            }
        }

		/// <summary>
		/// Clones this instance.
		/// </summary>
		public abstract object Clone();

        /// <summary>
        /// Subclasses that own nested objects override this so a change inside them also counts.
        /// </summary>
        internal virtual bool IsChanged 
        {
            get { return isChanged; }
        }

        internal virtual void ResetChangedState() 
        {
            this.isChanged = false;        
        }
	}
}
