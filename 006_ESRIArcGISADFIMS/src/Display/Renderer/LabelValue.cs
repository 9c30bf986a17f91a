using System;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol; 

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// An abstract class that defines the common properties for a LabelValue object. This class
    /// is never used directly, but is refered to by more speicialized classes that inherit from it.
	/// </summary>
    [Serializable()]
    public abstract class LabelValue : ICloneable 
    {        
        /// <summary>
        /// Changes inside the symbol are added to this flag through IsChanged.
        /// </summary>
        protected bool isChanged = false;
        private string label = String.Empty;
        private LabelSymbol symbol;

        /// <summary>
        /// Gets and sets the corresponding label of the symbol.
        /// </summary>
        public string SymbolLabel
        {
            get { return label; }
            set { label = value; isChanged = true; }
        }

        /// <summary>
        /// Gets and sets the symbol associated with this renderer.
        /// </summary>
        public LabelSymbol Symbol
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

        /// <summary>
        /// Resets the owned symbol too, matching what IsChanged reports.
        /// </summary>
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
