/*
 * Event data carrying a plugin's identifier string, set at construction and exposed read-only
 * through ID.
 */
using System;

using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public class PluginEventArgs : EventArgs
	{
		private string _pluginID;

		public PluginEventArgs(string ID) : base()
		{
			_pluginID = ID;
		}

		public string ID
		{
			get
			{
				return _pluginID;
			}
		}
	}
}
