/*
 * Default-value attribute that passes the name to the base constructor and then replaces the
 * default with the string that ResourceUtility.GetStringResource returns for that name.
 */
using System;
using System.ComponentModel;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <exclude />
	[AttributeUsage(AttributeTargets.All)]
	internal class ResDefaultValueAttribute : DefaultValueAttribute
	{
		/// <summary>
		/// An argument that is not a string gives null as the lookup name.
		/// </summary>
		public ResDefaultValueAttribute(
			object resourceName) : base(resourceName)
		{
			SetValue(ResourceUtility.GetStringResource(((resourceName as string))));
		}

		public ResDefaultValueAttribute(
			Type type,
			string resourceName) : base(type, resourceName)
		{
			SetValue(ResourceUtility.GetStringResource(resourceName));
		}

		public ResDefaultValueAttribute(
			string resourceName) : base(resourceName)
		{
			SetValue(ResourceUtility.GetStringResource(resourceName));
		}
	}
}
