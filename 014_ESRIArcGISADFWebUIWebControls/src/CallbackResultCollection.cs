using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// The results a callback sends back to the browser. Each result added gets the next id, and ToString writes
	/// them as one JSON array ordered by priority, then by the order they were added.
	/// </summary>
	[Serializable()]
	public class CallbackResultCollection : List<CallbackResult>
	{
		private int nextID;

		public new void Add(CallbackResult result)
		{
			result.ID = nextID++;
			base.Add(result);
		}

		public void Add(Control control, string eventArg, params object[] parameters)
		{
			Add(new CallbackResult(control, eventArg, parameters));
		}

		public new void AddRange(IEnumerable<CallbackResult> results)
		{
			foreach (CallbackResult result in new List<CallbackResult>(results))
				Add(result);
		}

		/// <summary>Adds the results of another collection (a child control's) to this one.</summary>
		public void CopyFrom(CallbackResultCollection results)
		{
			if (results == null || results == this)
				return;
			AddRange(results);
		}

		public override string ToString()
		{
			List<CallbackResult> ordered = new List<CallbackResult>(this);
			ordered.Sort();
			StringBuilder sb = new StringBuilder("[");
			for (int i = 0; i < ordered.Count; i++)
			{
				if (i > 0)
					sb.Append(',');
				sb.Append(ordered[i].ToString());
			}
			sb.Append(']');
			return sb.ToString();
		}
	}
}
