/*
 * A renderer value for a range between MinValue and MaxValue, held as strings that start empty,
 * with a RangeBounds setting that defaults to Lower. Every setter marks the value changed.
 */
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
    [Serializable()]
    public class ValueRange : Value
    {
        private RangeBounds bounds = RangeBounds.Lower;
        private String minValue = String.Empty;
        private String maxValue = String.Empty;
        public ValueRange()
        {
        }

        public override object Clone()
        {
            // MemberwiseClone shares the immutable strings, but the symbol is cloned so the copy
            // can be restyled without touching this range.
            ValueRange vr = MemberwiseClone() as ValueRange;
            if(this.Symbol != null)
            {
                vr.Symbol = this.Symbol.Clone() as ESRI.ArcGIS.ADF.IMS.Display.Symbol.FeatureSymbol;
            }
            return vr;
        }
    #region Properties
        public RangeBounds Bounds
        {
            get{return bounds;}
            set{isChanged = true;bounds = value;}
        }
        
        public String MinValue
        {
            get{return minValue;}
            set{isChanged = true;minValue = value;}
        }
        
        public String MaxValue
        {
            get{return maxValue;}
            set{isChanged = true;maxValue = value;}
        }
    #endregion
    }
}
