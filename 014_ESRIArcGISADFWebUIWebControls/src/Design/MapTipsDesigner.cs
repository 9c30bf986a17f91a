/*
 * Provides design-time support for the MapTips web control. The constructor registers two designer
 * verbs. One opens a layer picker and stores the chosen Layer and LayerID. The other opens a
 * format-expression editor, first running the layer picker if no layer is set. GetDesignTimeHtml
 * renders the control itself for the design surface. When Layer changes, OnComponentChanged clears
 * LayerFormat and refreshes that HTML.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Editors;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
	public class MapTipsDesigner: System.Web.UI.Design.ControlDesigner
	{
		/// <summary>
		/// Filled once in the constructor; Verbs hands back this same collection every time.
		/// </summary>
		protected DesignerVerbCollection verbs = new DesignerVerbCollection();

		public MapTipsDesigner(): base() 
		{
			verbs.Add(new DesignerVerb(ResourceUtility.GetStringResource("MapTipSetLayer"), new EventHandler(OnSetLayer)));
			verbs.Add(new DesignerVerb(ResourceUtility.GetStringResource("MapTipSetLayerFormat"), new EventHandler(OnSetLayerFormatString)));
		}

		public override DesignerVerbCollection Verbs
		{
			get {
				return verbs;
			}
		}

		protected void OnSetLayer(object sender, EventArgs e) 
		{
			MapTips mapTip = (MapTips)Component;
			MapTipsLayerEditorForm f = new MapTipsLayerEditorForm(mapTip.Page, mapTip.Layer);
			if (f.ShowDialog() == DialogResult.OK) 
			{
				PropertyDescriptorCollection props = TypeDescriptor.GetProperties(mapTip);
				// Layer and LayerID are both written from the same accepted dialog, so the two are
				// set as a pair.
				Utility.SetDesignTimeProperty(mapTip, props, "Layer", f.Value);
				Utility.SetDesignTimeProperty(mapTip, props, "LayerID", f.LayerID);
			};
		}

		void OnSetLayerFormatString(object sender, System.EventArgs e)
		{
			MapTips mt = (MapTips)this.Component;
			// Short-circuits: with a Layer already set the picker is skipped; otherwise GetLayer
			// shows it, and the format editor opens only if a layer was chosen.
			if (!string.IsNullOrEmpty(mt.Layer) || GetLayer(mt, sender, e))
			{
				// The editor works on a clone of the layer definition; only its LayerFormat result
				// is stored, and only on OK.
				MapTipsExpressionEditorForm f = new MapTipsExpressionEditorForm((LayerDefinition)mt.GetLayerDefinition().Clone());
				if (DialogResult.OK == f.ShowDialog())
				{
					PropertyDescriptorCollection props = TypeDescriptor.GetProperties(mt);
					Utility.SetDesignTimeProperty(mt, props, "LayerFormat", f.LayerFormat);
				}
			}
		}

		private bool GetLayer(MapTips mt, object sender, System.EventArgs e)
		{
			OnSetLayer(sender, e);
			// Success is judged by whether Layer is non-empty afterwards, not by the dialog
			// result, so an existing layer still counts after a cancel.
			return !string.IsNullOrEmpty(mt.Layer);
		}

		// method to generate Design-time HTML representation of webcontrol
		public override string GetDesignTimeHtml()
		{
			MapTips mapTips = Component as MapTips;
			if (mapTips != null)
			{
				StringBuilder sb = new StringBuilder(512);

				StringWriter sw = new StringWriter(sb);

				// create an HtmlTextWriter which writes to the StringWriter
				HtmlTextWriter w = new HtmlTextWriter(sw);
				// have the designed control render itself to the HtmlTextWriter
				mapTips.RenderControl(w);

				// return the complete string
				return sb.ToString();
			}
			else
			{
				// Reached only when the component is not a MapTips instance.
				return GetEmptyDesignTimeHtml();
			}
		}

		protected override string GetErrorDesignTimeHtml(Exception e)
		{
			return CreatePlaceHolderDesignTimeHtml(ResourceUtility.GetStringResource("MapTipErrorRenderingMapTipControl"));
		}

		public override void Initialize(IComponent component)
		{
			// Rejects any other component before base initialization, so later casts to MapTips
			// hold.
			if (!(component is MapTips))
				throw new ArgumentException(ResourceUtility.GetStringResource("MapTipComponentMustBeMapTipControl"), ResourceUtility.GetStringResource("WebControlComponent"));
			base.Initialize(component);
		}

		public override void UpdateDesignTimeHtml()
		{
			// update the html so that people can see changes that they make directly in properties window
			base.UpdateDesignTimeHtml();
		}
		public override void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
		{
			base.OnComponentChanged (sender, ce);
			MapTips mapTip = ce.Component as MapTips;
			// NewValue and OldValue are typed object, so this is a reference comparison, and equal
			// strings held in different instances still count as a change.
			if ((mapTip != null) && (ce.Member != null) && (ce.NewValue != ce.OldValue))
			{
				if (ce.Member.Name == "Layer")
				{
					PropertyDescriptorCollection props = TypeDescriptor.GetProperties(mapTip);
					// A new Layer clears LayerFormat, so a format written for the previous layer
					// is not kept.
					props["LayerFormat"].SetValue(mapTip, null);
					UpdateDesignTimeHtml();
				}
			}

		}
	}
}
