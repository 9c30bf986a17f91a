/*
 * Internal event raised when an attribute changes; it carries plain EventArgs.
 */
using System;

namespace Esri.ArcGISRuntime.Internal
{
	internal interface INotifyAttributeChanged
	{
		event EventHandler AttributeChanged;
	}
}
