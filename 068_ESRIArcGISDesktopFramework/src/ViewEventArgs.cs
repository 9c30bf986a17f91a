/*
 * Event data that carries a View instance, set at construction and readable through View.
 */
using System;

using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public class ViewEventArgs : EventArgs
	{
		private View _view;

		public ViewEventArgs(View view) : base()
		{
			_view = view;
		}

		public View View
		{
			get
			{
				return _view;
			}
		}
	}
}
