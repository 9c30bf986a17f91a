/*
 * Holds a list of strings that round-trips through text. ToString joins the entries with ":::",
 * and the string constructor passes text to ResourceListConverter and adds every entry of the list
 * it returns.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ESRI.ArcGIS.ADF.Tasks
{
	[Serializable]
	public class ResourceList : List<string>
	{
		public ResourceList()
			: base()
		{ }

		public ResourceList(string hiddenList)
		{
			ResourceListConverter rc = new ResourceListConverter();
			ResourceList rl = (ResourceList)rc.ConvertFrom(hiddenList);
			this.AddRange(rl);
		}

		/// <summary>
		/// For example, entries "A" and "B" give "A:::B", and an empty list gives an empty string.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			bool isFirst = true;
			foreach (string s in this)
			{
				if (!isFirst)
					sb.Append(":::");

				sb.Append(s);
				isFirst = false;
			}
			return sb.ToString();
		}
	}
}
