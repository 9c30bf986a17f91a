using System.Drawing;
using System.Drawing.Design;
using System.Xml.Serialization;
using System;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
    /// <summary>
	/// This is a fill symbol that fills polygons with a gradient from a start color to a finish color.
    /// </summary>
    [Serializable]
    public class GradientFillSymbol : FillSymbol
    {
		/// <summary>
		/// Defaults to the enum's zero value unless the constructor that takes values is used.
		/// </summary>
		GradientFillType type;
		System.Drawing.Color finishColor = System.Drawing.Color.Green;
		/// <summary>
		/// The default constructor gives a red-to-green gradient.
		/// </summary>
		System.Drawing.Color startColor = System.Drawing.Color.Red;

        /// <summary>
        /// Default constructor.
        /// </summary>
		public GradientFillSymbol()
		{
		}

		/// <summary>
		/// Constructor accepting initial values.
		/// </summary>
		public GradientFillSymbol(System.Drawing.Color startColor, System.Drawing.Color finishColor, GradientFillType type)
        {
			this.startColor = startColor;
			this.finishColor = finishColor;
			this.type = type;
        }

        /// <summary>
		/// The color at which the gradient finishes. Defaults to green.
        /// </summary>
		public System.Drawing.Color FinishColor
		{
			get { return finishColor; }
			set { finishColor = value; }
		}

		/// <summary>
		/// The color at which the gradient starts. Defaults to red.
		/// </summary>
		public System.Drawing.Color StartColor
        {
			get { return startColor; }
			set { startColor = value; }
        }

		/// <summary>
		/// The type of the gradient.
		/// </summary>
		public GradientFillType Type
        {
			get { return type; }
			set { type = value; }
        }

        /// <summary>
		/// Allows making a copy of an object and its fields.
        /// </summary>
        public override object Clone()
        {
            // The fields declared here are value types, so the copy shares none of them.
            return this.MemberwiseClone();
        }
    }
}
