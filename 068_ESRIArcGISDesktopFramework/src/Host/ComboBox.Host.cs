namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class ComboBox
	{
		protected ComboBox() : base()
		{
			_List = new ItemList(this);
			_enabled = true;
			_checked = false;
			_isUpdating = false;
		}

		/// <summary>
		/// The host asks for the current state; OnUpdate runs with _isUpdating set.
		/// </summary>
		internal void InternalOnUpdate()
		{
			_isUpdating = true;
			OnUpdate();
			_isUpdating = false;
		}

		public partial class ComboItem
		{
			/// <summary>
			/// Puts the item into the host's list before the item with the given id; the host
			/// answers the new item's id.
			/// </summary>
			internal unsafe int Insert(esriDADF.IPluginHook* nativeHook, int beforeID, bool before)
			{
				throw new System.NotSupportedException("The item list is kept by the native shell.");
			}
		}

		public partial class ItemList
		{
			/// <summary>
			/// The id of the item selected in the host's list.
			/// </summary>
			private int GetSelectedID()
			{
				throw new System.NotSupportedException("The selection is kept by the native shell.");
			}

			/// <summary>
			/// Selects the item with the given id in the host's list (-1 clears the selection).
			/// </summary>
			private void SetSelectedID(int id)
			{
				throw new System.NotSupportedException("The selection is kept by the native shell.");
			}

			/// <summary>
			/// Adds an item at the end of the list under the given group.
			/// </summary>
			public unsafe ComboItem Add(ComboItem item, string groupLabel)
			{
				if (_Parent.IsDisposed) return null;

				if (item.GetID() != -1) return null;

				int pos = item.Insert(_Parent.GetNativeHook(), -1, false);
				if (pos == -1) return null;

				item.SetInternalState(_Parent.GetNativeHook(), pos);
				item.GroupLabel = groupLabel ?? "";
				_items.Add(item);
				return item;
			}

			/// <summary>
			/// Empties the list; the items can be added again afterwards.
			/// </summary>
			public unsafe void Clear()
			{
				foreach (ComboItem item in _items)
				{
					item.SetInternalState(null, -1);
				}
				_items.Clear();
			}

			public unsafe bool Remove(ComboItem item)
			{
				if (!_items.Contains(item)) return false;

				_items.Remove(item);
				item.SetInternalState(null, -1);
				return true;
			}
		}
	}
}
