// Written from its callers.
using System;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol; 

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// An abstract class for the values of a value map renderer (a unique value or a value range), each with
	/// the feature symbol drawn for it and its label.
	/// </summary>
    [Serializable()]
    public abstract class Value : ICloneable 
    {        
        /// <summary>
        /// Changes inside the symbol are added to this flag through IsChanged.
        /// </summary>
        protected bool isChanged = false;
        private string label = String.Empty;
        private FeatureSymbol symbol;

        /// <summary>
        /// Gets and sets the corresponding label of the symbol.
        /// </summary>
        public string SymbolLabel
        {
            get { return label; }
            set { label = value; isChanged = true; }
        }

        /// <summary>
        /// Gets and sets the symbol drawn for this value.
        /// </summary>
        public FeatureSymbol Symbol
        {
            get { return symbol ; }
            set { symbol = value; isChanged = true; }
        }
        
        internal bool IsChanged
        {
            get
            {
                if (this.symbol == null)
                    return this.isChanged;
                return this.isChanged || this.symbol.IsChanged;
            }
        }

        internal void ResetChangedState()
        {
            this.isChanged = false;
            if (this.symbol != null)
            {
                this.symbol.ResetChangedState();
            }
        }

        /// <summary>
        /// Creates a copy of this instance
        /// </summary>
        public abstract object Clone(); 
	}
}
