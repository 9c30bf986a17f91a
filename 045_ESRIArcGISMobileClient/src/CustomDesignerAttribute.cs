/*
 * Class-only attribute that keeps the string passed to its constructor, readable publicly but set
 * only from inside the class.
 */
using System;

namespace ESRI.ArcGIS.Mobile.Client
{
	[AttributeUsage(AttributeTargets.Class)]
	internal class CustomDesignerAttribute : Attribute
	{
		public CustomDesignerAttribute(string fullyQualifiedTypeName)
		{
			this.FullyQualifiedTypeName = fullyQualifiedTypeName;
		}

		public string FullyQualifiedTypeName
		{
			get;
			private set;
		}
	}
}
