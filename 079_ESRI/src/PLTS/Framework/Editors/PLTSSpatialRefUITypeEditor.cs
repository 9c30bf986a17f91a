/*
 * Property-grid editor that opens the ArcGIS spatial reference dialog modally. An existing
 * ISpatialReference value is edited, and any other value starts creation of a new reference.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geometry;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;


namespace ESRI.PLTS.Framework.Editors
{
	[ComVisible(false)]
	public class PLTSSpatialRefUITypeEditor : UITypeEditor
	{
		public PLTSSpatialRefUITypeEditor()
		{
		}
	
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			ISpatialReferenceDialog ipSpatialRefDialog = new SpatialReferenceDialogClass();

			if (value != null && value is ISpatialReference)
			{
				ISpatialReference ipNewSR = ipSpatialRefDialog.DoModalEdit(value as ISpatialReference, true, true, true, false, false, 0);

				// A null result from the dialog keeps the original value, so the property is
				// unchanged.
				if (ipNewSR == null)
				{
                    return value;
				}

				return ipNewSR;
			}

			return ipSpatialRefDialog.DoModalCreate(true, true, true, 0);
		}
	}
}
