/*
 * Wraps native locator and locator-workspace interface pointers and keeps a small list of GC
 * handles. Each wrapper holds a raw pointer, which OnReleased clears while marking the wrapper
 * disposed. Each wrapper reports its interface name through GetDescriptor and tests for a null
 * pointer through op_LogicalNot. The Holder classes keep a pointer and run their own release step
 * when Dispose is called. GCHandleList keeps its first handle inline and any further ones in an
 * array, and its Add and Remove return new lists instead of changing the one they are called on.
 */
using System;

namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class LocatorWrapper : IDisposableWrapper
	{
		private unsafe esriGeoDatabase.ILocator* _ptr;

		private bool _disposed;

		/// <summary>
		/// Clears _ptr, so op_LogicalNot reports true from then on.
		/// </summary>
		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null;
			_disposed = true;
		}

		string IDisposableWrapper.GetDescriptor()
		{
			string result = typeof(esriGeoDatabase.ILocator).Name;

			return result;
		}

		public unsafe LocatorWrapper(esriGeoDatabase.ILocator* p)
		{
			Assign(p);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public unsafe string op_Implicit()
		{
			string result;
			if (_ptr != null)
			{
				result = msclr._detail_class._safe_true;
			}
			else
			{
				result = msclr._detail_class._safe_false;
			}

			return result;
		}

		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool op_LogicalNot()
		{
			int result;
			if (_ptr == null)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}

			bool result2 = result != 0;

			return result2;
		}

		/// <summary>
		/// The three query methods pass the locator pointer, cast to IUnknown, together with the
		/// caller's out slot to Module1 helpers.
		/// </summary>
		public unsafe void QuerySingleLineAddressInput(ISingleLineAddressInput** other)
		{
			Module1.ekq((IUnknown*)_ptr, other);
		}

		public unsafe void QueryAddressInputs(IAddressInputs** other)
		{
			Module1.ekr((IUnknown*)_ptr, other);
		}

		public unsafe void QueryAddressCandidates(IAddressCandidates2** other)
		{
			Module1.eks((IUnknown*)_ptr, other);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public unsafe LocatorWrapper op_Assign(esriGeoDatabase.ILocator* _right)
		{
			Assign(_right);
			LocatorWrapper result = this;

			return result;
		}
	}
}
namespace msclr._detail
{
	internal partial class LocatorHolder : IDisposable
	{
		private unsafe esriGeoDatabase.ILocator* ptr;

		/// <summary>
		/// Stores the pointer without calling anything on it. The pointer is read back through
		/// op_MemberSelection, and nom runs only on an explicit Dispose.
		/// </summary>
		public unsafe LocatorHolder(esriGeoDatabase.ILocator* p)
		{
			ptr = p;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public unsafe esriGeoDatabase.ILocator* op_MemberSelection()
		{
			esriGeoDatabase.ILocator* result = ptr;

			return result;
		}

		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				nom();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class LocatorWorkspaceWrapper : IDisposableWrapper
	{
		private unsafe esriGeoDatabase.ILocatorWorkspace* _ptr;

		private bool _disposed;

		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null;
			_disposed = true;
		}

		string IDisposableWrapper.GetDescriptor()
		{
			string result = typeof(esriGeoDatabase.ILocatorWorkspace).Name;

			return result;
		}

		/// <summary>
		/// Follows the same pattern as LocatorWrapper but has no query methods of its own.
		/// </summary>
		public unsafe LocatorWorkspaceWrapper(esriGeoDatabase.ILocatorWorkspace* p)
		{
			Assign(p);
		}

		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool op_LogicalNot()
		{
			int result;
			if (_ptr == null)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}

			bool result2 = result != 0;

			return result2;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public unsafe LocatorWorkspaceWrapper op_Assign(esriGeoDatabase.ILocatorWorkspace* _right)
		{
			Assign(_right);
			LocatorWorkspaceWrapper result = this;

			return result;
		}
	}
}
namespace msclr._detail
{
	internal partial class LocatorWorkspaceHolder : IDisposable
	{
		private unsafe esriGeoDatabase.ILocatorWorkspace* ptr;

		public unsafe LocatorWorkspaceHolder(esriGeoDatabase.ILocatorWorkspace* p)
		{
			ptr = p;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public unsafe esriGeoDatabase.ILocatorWorkspace* op_MemberSelection()
		{
			esriGeoDatabase.ILocatorWorkspace* result = ptr;

			return result;
		}

		/// <summary>
		/// Mirrors LocatorHolder but runs non instead of nom. When disposing is false, nothing is
		/// done.
		/// </summary>
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				non();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace ESRI.ArcGISExplorer.Internal
{
	/// <summary>
	/// A value type with room for one handle inline. Count is always at least 1, because a default
	/// list, or one built with size 0 or 1, has a null _more and still counts its _first slot.
	/// </summary>
	internal struct GCHandleList
	{
		private System.Runtime.InteropServices.GCHandle _first;

		private System.Runtime.InteropServices.GCHandle[] _more;

		public int Count
		{
			get
			{
				int result;
				if (_more != null)
				{
					result = _more.Length + 1;
				}
				else
				{
					result = 1;
				}

				return result;
			}
		}

		/// <summary>
		/// Index 0 maps to _first and index n maps to _more[n - 1]. While _more is null, any index
		/// above 0 throws NullReferenceException.
		/// </summary>
		public System.Runtime.InteropServices.GCHandle this[int idx]
		{
			get
			{
				System.Runtime.InteropServices.GCHandle result = GetValue(idx);

				return result;
			}
			set
			{
				SetValue(idx, value);
			}
		}

		private System.Runtime.InteropServices.GCHandle GetValue(int idx)
		{
			System.Runtime.InteropServices.GCHandle result;
			if (idx == 0)
			{
				result = _first;
			}
			else
			{
				result = _more[idx - 1];
			}

			return result;
		}

		private void SetValue(int idx, System.Runtime.InteropServices.GCHandle newValue)
		{
			if (idx == 0)
			{
				_first = newValue;
			}
			else
			{
				ref var reference = ref _more[idx - 1];
				reference = newValue;
			}
		}

		public GCHandleList(System.Runtime.InteropServices.GCHandle oneItem) : this()
		{
			_first = oneItem;
		}

		/// <summary>
		/// Size 3 gives a _more array of length 2, so Count is 3. A size of 1 or less leaves _more
		/// null and Count at 1.
		/// </summary>
		public GCHandleList(int size) : this()
		{
			if (size > 1)
			{
				_more = new System.Runtime.InteropServices.GCHandle[size - 1];
			}
		}

		/// <summary>
		/// Builds a new list one larger, copies each handle in order and puts the new handle last.
		/// Starting from Count 2, handles 0 and 1 are copied and the new handle lands in _more[1].
		/// The list the method is called on is not changed.
		/// </summary>
		public GCHandleList Add(System.Runtime.InteropServices.GCHandle addedItem)
		{
			int i;
			GCHandleList result;
			System.Runtime.InteropServices.GCHandle gCHandle;
			GCHandleList list = new GCHandleList(Count + 1);
			for (i = 0; i < Count; i++)
			{
				gCHandle = GetValue(i);
				list[i] = gCHandle;
			}

			list[list.Count - 1] = addedItem;
			result = list;

			return result;
		}

		/// <summary>
		/// Builds a list one smaller and copies every handle except removeIdx, closing the gap.
		/// From Count 3, Remove(1) copies index 0 to 0 and index 2 to 1. From Count 1, the result
		/// still has Count 1 with a default handle in _first, since Count never drops below 1.
		/// </summary>
		public GCHandleList Remove(int removeIdx)
		{
			int i;
			int num;
			GCHandleList result;
			System.Runtime.InteropServices.GCHandle gCHandle;
			GCHandleList list = new GCHandleList(Count - 1);
			num = 0;
			for (i = 0; i < Count; i++)
			{
				if (removeIdx != i)
				{
					gCHandle = GetValue(i);
					list[num] = gCHandle;
					num++;
				}
			}

			result = list;

			return result;
		}
	}
}
