using System;
namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>Instances of the SimpleLabelRenderer class are used to define how labels are drawn on feature layers. Instances of this class are derived from the LabelRenderer class and are passed to the ImageServerConnection.DrawFeatureLayer() method.</summary>
	[Serializable]
	public class SimpleLabelRenderer : LabelRenderer
	{
		#region private fields

		private ESRI.ArcGIS.ADF.IMS.Display.Symbol.LabelSymbol symbol;

		#endregion private fields

		#region constructors

		/// <summary>Creates a SimpleLabelRenderer instance.</summary>
		public SimpleLabelRenderer()
		{ }

		/// <summary>Creates a SimpleLabelRenderer instance.</summary>
		/// <param name="labelField">The name of the field containing label strings.</param>
		public SimpleLabelRenderer(string labelField)
		{
			// Assigned through the property, which sets isChanged, so a renderer built with a
			// label field starts out marked as changed.
			base.LabelField = labelField;
		}

		/// <summary>Creates a SimpleLabelRenderer instance.</summary>
		/// <param name="labelField">The name of the field containing label strings.</param>
		/// <param name="symbol">A LabelSymbol instance describing how the label text should be drawn.</param>
		public SimpleLabelRenderer(string labelField, ESRI.ArcGIS.ADF.IMS.Display.Symbol.LabelSymbol symbol)
		{
			base.LabelField = labelField;
			this.symbol = symbol;
		}
		#endregion constructors

		#region public properties

		/// <summary>Specifies the text symbol to be used when drawing the label.</summary>
		public ESRI.ArcGIS.ADF.IMS.Display.Symbol.LabelSymbol Symbol
		{
            get { return this.symbol; }
            set
            {
                this.isChanged = true;
                this.symbol = value;
            }
		}
		#endregion public properties

		#region Create Copy

		/// <summary>Creates a duplicate SimpleLabelRenderer object.</summary>
		/// <returns>An object that can be cast to a typed SimpleLabelRenderer instance.</returns>
		public override object Clone()
		{
            SimpleLabelRenderer clone = this.MemberwiseClone() as SimpleLabelRenderer;
            if (this.symbol != null)
            {
                // Assigning through the properties marks the clone as changed even when the
                // original was not.
                clone.Symbol = this.symbol.Clone() as ESRI.ArcGIS.ADF.IMS.Display.Symbol.LabelSymbol;
            }
            if (this.LabelPriority != null)
            {
                // Without this the clone would share the LabelPriority and its change state with
                // the original.
                clone.LabelPriority = this.LabelPriority.Clone() as LabelPriority;
            }
            return clone;
		}
		#endregion Create Copy

		#region Set State

		/// <summary>Retrieves the current state of the renderer's values.</summary>
        /// <seealso cref="ResetChangedState"/>
		public override bool IsChanged
		{
            get
            {
                bool _isChanged = this.isChanged;
                // symbol can be null if this has been deserialized
                if (this.symbol != null)
                {
                    // Any change in the nested symbol or priority makes the whole renderer report
                    // as changed.
                    _isChanged |= this.symbol.IsChanged;
                }
                // LabelPriority can be null if this has been deserialized
                if (this.LabelPriority != null)
                {
                    _isChanged |= this.LabelPriority.IsChanged;
                }
                return _isChanged;
            }
		}

        internal override void ResetChangedState()
        {
            // Only the objects still referenced are reset; weights and the line label position
            // have no state of their own that is cleared here.
            this.isChanged = false;
            if (this.symbol != null)
            {
                this.symbol.ResetChangedState();
            }
            if (this.LabelPriority != null)
            {
                this.LabelPriority.ResetChangedState();
            }
        }
		#endregion Set State
	}
}
