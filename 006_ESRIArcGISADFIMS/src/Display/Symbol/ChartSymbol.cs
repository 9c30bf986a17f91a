/*
 * Holds chart label symbol settings as properties. Each setter marks the symbol as changed, and
 * the numeric sizes and values also pass through RangeValidator.Validate(0, value) before they are
 * stored. Cloning and change tracking also cover the nested value collection, so edits inside it
 * count as changes to the symbol.
 */
using System;
using System.Drawing;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.IMS;
using ESRI.ArcGIS.ADF.IMS.Display;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	[Serializable]
	public class ChartSymbol : LabelSymbol
	{
		private ChartValueCollection values;
		private int size;
		private int maxsize;
		private int maxvalue;
		private int minsize;
		private int minvalue;
		private ChartType type;
		private string sizefield = string.Empty;
		private System.Drawing.Color outlineColor = Color.Empty;
		private System.Drawing.Color shadowColor = Color.Empty;
		
		
		public ChartSymbol()
		{
			values = new ChartValueCollection();
		}
		
		public ChartValueCollection Values
		{
			get { return values;}
			set { isChanged = true;values=value;}
		}
		
		public int MaxSize
		{
			get { return maxsize;}
			// The changed flag is set before validation, so a value that Validate rejects still
			// leaves the symbol flagged.
			set { isChanged = true;RangeValidator.Validate(0, value);maxsize=value;}
		}
		
		public int MaxValue
		{
			get { return maxvalue;}
			set { isChanged = true;RangeValidator.Validate(0, value);maxvalue=value;}
		}
		
		public int MinSize
		{
			get { return minsize;}
			set { isChanged = true;RangeValidator.Validate(0, value);minsize=value;}
		}
		
		public int MinValue
		{
			get { return minvalue;}
			set { isChanged = true;RangeValidator.Validate(0, value);minvalue=value;}
		}
		
		public int Size
		{
			get { return size;}
			set { isChanged = true;RangeValidator.Validate(0, value);size=value;}
		}
		
		public System.Drawing.Color OutlineColor
		{
			get { return outlineColor;}
			set { isChanged = true;outlineColor=value;}
		}
		
		public System.Drawing.Color ShadowColor
		{
			get { return shadowColor;}
			set { isChanged = true;shadowColor=value;}
		}
		
		public string SizeField
		{
			get { return sizefield;}
			set { isChanged = true;sizefield=value;}
		}
		
		public ChartType Type
		{
			get { return type;}
			set { isChanged = true;type=value;}
		}
		
        public override object Clone()
        {
        	// MemberwiseClone copies field references, so the value collection is replaced with
        	// its own clone. Assigning through Values also marks the copy as changed.
        	ChartSymbol symbol = this.MemberwiseClone() as ChartSymbol;
        	
        	if(values != null)
        	{
        		symbol.Values = values.Clone() as ChartValueCollection;
        	}
        	
        	return symbol;
        }

        internal override bool IsChanged
        {
            get
            {
                // With no value collection, only the base state counts.
                if(values == null)
                {
                    return base.IsChanged;
                }
               
                return base.IsChanged || values.IsChanged;
            }
        }

        internal override void ResetChangedState()
        {
            // The base state is reset first, then the nested collection, so both report unchanged
            // afterward.
            base.ResetChangedState ();

            if(values != null)
            {
                values.ResetChangedState();
            }
        }
	}
}
