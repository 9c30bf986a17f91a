/*
 * Wraps a COM IUnknown pointer as a RecordSet and hands every lifetime, thread and attach task to
 * the WrapperCore7 value in _core, passing this so the core can trace the wrapper and call back
 * into it. The constructor runs OnConstruction before SetIUnknown. Guarded members check thread,
 * disposal and attachment through the core before they touch the pointer. Construct always throws,
 * so a RecordSet that holds no pointer fails on its first guarded access instead of creating one.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data.Internal
{
	#region Public RecordSet wrapper

	/// <summary>
	/// Represents a table-like record collection.
	/// </summary>
	[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[InternalUseOnly]
	public sealed partial class RecordSet : IDisposableWrapper 
	{
		#region Private, internal, and protected members
		private unsafe esriGeoDatabase.IRecordSet* _pwFieldIRecordSet;
		/// <summary>
		/// _core is a mutable struct held in a field that is not readonly, so calls such as
		/// _core.SetIUnknown change the stored value itself; copying it to a local first would lose
		/// the pointer and thread id it records.
		/// </summary>
		private protected WrapperCore7	_core;

		private Table _table;
		#endregion

		#region Constructors
		internal unsafe RecordSet(IUnknown *pUnk)
		{
			OnConstruction();
			// SetIUnknown throws an InternalException when pUnk is null or a pointer is already
			// set, so the wrapper is bound to one pointer only.
			SetIUnknown(pUnk);
		}
		#endregion

		internal unsafe IUnknown * GetIUnknown()
		{
			return _core._pwIUnknown(this);
		}

		internal unsafe void AttachNew(IUnknown *pUnk)
		{
			_core.AttachNew(this, pUnk);
		}

		internal unsafe void SetIUnknown(IUnknown *pUnk)
		{
			_core.SetIUnknown(this, pUnk);
		}

		#region IDisposableWrapper
		void IDisposableWrapper.OnReleased()
		{
			_core.Disposed = true;
		}
		/// <summary>
		/// Returns the name of this object's type without the namespace.
		/// </summary>
		string IDisposableWrapper.GetDescriptor()
		{
			return GetType().Name;
		}
		#endregion

		private string GetInfo()
		{
			return _core.GetInfo(this);
		}

		private protected unsafe IUnknown * _pwIUnknown
		{
			get
			{
				return _core._pwIUnknown(this);
			}
		}

		private protected void OnConstruction()
		{
			_core.OnConstruction(this);
		}

		private protected bool Attached
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _core.Attached;
			}
		}

		private protected void Guard() { _core.Guard(this); }
		/// <summary>
		/// EntryPoint runs the same Guard as Guard, while EntryPointLazy checks only the thread and
		/// disposal and never calls Construct.
		/// </summary>
		private protected void EntryPoint() { _core.Guard(this); }
		private protected void EntryPointLazy() { _core.EntryPointLazy(this); }

		private protected unsafe int CoCreate(_GUID *clsid)
		{
            return _core.CoCreate(this, clsid);
		}
		private protected void Verify(int hr) { _core.Verify(hr); }

		/// <summary>
		/// Returns the COM ref count of this object for debugging purposes.
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[InternalUseOnly]
		public int GetRefCount()
		{
			return _core.GetRefCount();
		}

		/// <summary>
		/// Gets the underlying instance of a COM object.
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[InternalUseOnly]
		public object InternalObject
		{
			get
			{
				return _core.GetInternalObject(this);
			}
		}

		[InternalUseOnly]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		internal unsafe esriGeoDatabase.IRecordSet * GetIRecordSet()
		{
			return _pwIRecordSet;
		}
	}
	#endregion

	#region Core RecordSet
    public sealed partial class RecordSet
	{
		internal void Construct()
		{
            throw new InternalException("RecordSet is null");
        }
		internal void Destroy()
		{
		}
	}
	#endregion
}
