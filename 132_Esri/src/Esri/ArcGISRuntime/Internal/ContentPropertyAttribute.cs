/*
 * Attribute that holds one property name, set only through its constructor.
 */
using System;

namespace Esri.ArcGISRuntime.Internal
{
	internal class ContentPropertyAttribute : Attribute
	{
		public ContentPropertyAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}
}
