/*
 * A BindingList of menu items whose AddRange adds a batch with per-item notifications switched
 * off. It then raises a single Reset event, so a listener such as MapPageContext reacts once per
 * batch.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods;

namespace ESRI.ArcGIS.Mobile.Client.Map
{
	public class MenuItemCollection : BindingList<MenuItem>
	{
		public void AddRange( IEnumerable<MenuItem> menuItems )
		{
			try
			{
				this.RaiseListChangedEvents = false;
				foreach( MenuItem menuItem in menuItems )
					Add( menuItem );
			}
			finally
			{
				// RaiseListChanged event
				this.RaiseListChangedEvents = true;
				// This runs in finally, so even if enumeration throws, notifications are turned
				// back on and the items already added are announced with a Reset.
				this.OnListChanged(new ListChangedEventArgs( ListChangedType.Reset, 0 ) );
			}
		}
	}
}
