/*
 * Event data that hands an edit-feature-attributes page instance to event handlers.
 */
using System;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
  public class EditFeatureAttributesPageEventArgs : EventArgs
  {
		public EditFeatureAttributesPageEventArgs(EditFeatureAttributesPage page)
		{
			Page = page;
		}
		
		public EditFeatureAttributesPage Page { get; set; }
  }
}
