using System;
using System.Resources;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Summarizing of StatusSummarizer.</para>
	/// </summary>
	public partial class StatusSummarizer
	{
		/// <summary>
		/// <para>Adds the items of a status to the summary. An item whose code has a text in the
		/// resources (key "Source.ID", else "ID") is summarized by that text, its own message kept
		/// as details; other items are taken as they are. Repeats are added once.</para>
		/// </summary>
		/// <param name="status">Status to summarize.</param>
		/// <returns>TRUE if the status was summarized; FALSE before Init or when the resources cannot be read.</returns>
		public virtual bool Summarize(IStatus status)
		{
			if (mySummaryStatus == null || myResMan == null)
				return false;
			if (status == null)
				return true;
			try
			{
				foreach (IStatusItem item in status.Items)
				{
					string text = null;
					if (item.Source.Length > 0)
						text = myResMan.GetString(item.Source + "." + item.ID.ToString());
					if (text == null)
						text = myResMan.GetString(item.ID.ToString());
					IStatusItem summaryItem = (text == null)
						? (IStatusItem)item.Clone()
						: new StatusItem(item.ID, text, item.Source, item.Message);
					if (!Contains(summaryItem))
						mySummaryStatus.Append(summaryItem);
				}
				return true;
			}
			catch (Exception ex)
			{
				myStatus.Append((long)StatusID.Undefined, "The status texts could not be read.", "StatusSummarizer", ex.Message);
				return false;
			}
		}

		private bool Contains(IStatusItem candidate)
		{
			foreach (IStatusItem item in mySummaryStatus.Items)
			{
				if (item.ID == candidate.ID && item.Source == candidate.Source && item.Message == candidate.Message)
					return true;
			}
			return false;
		}
	}
}
