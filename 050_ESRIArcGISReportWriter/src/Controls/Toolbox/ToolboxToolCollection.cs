/*
 * Holds the tools of one toolbox group in a typed list built on CollectionBase. Every insert,
 * whether through Add, AddRange or Insert, first gives the tool this collection's list bar and
 * group when they are set. After any insert, removal or clear, the list bar is laid out again and
 * repainted.
 */
using System;
using System.Collections;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
	/// <summary>
	/// The tools of a toolbox group. A tool added here is attached to the group's list bar, which
	/// is laid out and repainted when the collection changes.
	/// </summary>
	[Serializable()]
	internal class ToolboxToolCollection : CollectionBase
	{
		private ToolboxGroupListbar listBar = null;
		private ToolboxGroup group = null;

		public ToolboxToolCollection()
		{
		}
		public ToolboxToolCollection(ToolboxGroupListbar listBar)
		{
			this.listBar = listBar;
		}
		public ToolboxToolCollection(ToolboxGroupListbar listBar, ToolboxGroup group)
		{
			this.listBar = listBar;
			this.group = group;
		}

		public ToolboxTool this[int index]
		{ get { return (ToolboxTool)this.List[index]; } }
		public bool Contains(ToolboxTool value)
		{ return this.List.Contains(value); }
		public int IndexOf(ToolboxTool value)
		{ return this.List.IndexOf(value); }
		public int Add(ToolboxTool value)
		{ return this.List.Add(value); }
		public void AddRange(ToolboxTool[] values)
		{
			if (null == values)
				throw new ArgumentNullException();
			// Each tool is added on its own, so each one runs the insert hooks and triggers its
			// own relayout.
			foreach (ToolboxTool tool in values)
				this.List.Add(tool);
		}
		public void Insert(int index, ToolboxTool value)
		{ this.List.Insert(index, value); }
		public void Remove(ToolboxTool value)
		{ this.List.Remove(value); }

		/// <summary>
		/// Runs before the tool enters the list. A collection built without a list bar or group
		/// leaves those properties of the tool unchanged.
		/// </summary>
		protected override void OnInsert(int index, object value)
		{
			ToolboxTool tool = (ToolboxTool)value;
			if (this.listBar != null)
				tool.ListControl = this.listBar;
			if (this.group != null)
				tool.ToolboxGroup = this.group;
		}
		protected override void OnInsertComplete(int index, object value)
		{ Refresh(); }
		protected override void OnRemoveComplete(int index, object value)
		{ Refresh(); }
		protected override void OnClearComplete()
		{ Refresh(); }

		private void Refresh()
		{
			if (this.listBar != null)
			{
				this.listBar.PerformLayout();
				this.listBar.Invalidate();
			}
		}
	}
}
