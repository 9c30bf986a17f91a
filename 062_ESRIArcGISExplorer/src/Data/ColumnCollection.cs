/*
 * Wraps a COM fields collection, exposing it as an enumerable set of Column objects reachable by
 * name or by position. All COM state lives in the ColumnCollectionCore struct held in _core, and
 * the private members here forward to it. When no IUnknown is attached, the core creates the COM
 * object on demand through Construct. The core also rejects calls from any thread other than the
 * one it recorded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;


#pragma warning disable 1591

namespace ESRI.ArcGISExplorer.Data
{
  unsafe public sealed partial class ColumnCollection : IEnumerable<Column>, ESRI.ArcGISExplorer.Internal.IDisposableWrapper
  {
    /// <summary>
    /// Builds an empty collection from scratch. OnConstruction must run first to record the thread
    /// and id, Construct then attaches a new COM object, and only after that can an object-id
    /// column be added and _hasOID set.
    /// </summary>
    private unsafe ColumnCollection()
    {
      this.OnConstruction();
      Construct(); // if its created from scratch it needs to be attached to a com object
      ColumnHelpers.CreateObjectIdColumn(_pwIFields);
      _hasOID = true;
    }

    /// <summary>
    /// Wraps an existing COM object; SetIUnknown throws InternalException if pUnk is null.
    /// </summary>
    internal unsafe ColumnCollection(IUnknown* pUnk)
    {
      this.OnConstruction();
      this.SetIUnknown(pUnk);
    }

    #region Implementation of WrapperCore Members
    internal unsafe IUnknown* GetIUnknown()
    {
      return _core._pwIUnknown(this);
    }

    internal unsafe void AttachNew(IUnknown* pUnk)
    {
      this._core.AttachNew(this, pUnk);
    }

    internal unsafe void SetIUnknown(IUnknown* pUnk)
    {
      this._core.SetIUnknown(this, pUnk);
    }

    /// <summary>
    /// Marks the core disposed. The core's setter accepts only true, so the flag never resets and
    /// later Guard or EntryPointLazy calls throw ObjectDisposedException.
    /// </summary>
    void ESRI.ArcGISExplorer.Internal.IDisposableWrapper.OnReleased()
    {
      this._core.Disposed = true;
    }

    string ESRI.ArcGISExplorer.Internal.IDisposableWrapper.GetDescriptor()
    {
      return this.GetType().Name;
    }

    string GetInfo()
    {
      return this._core.GetInfo(this);
    }

    private void OnConstruction()
    {
      this._core.OnConstruction(this);
    }

    private unsafe IUnknown* _pwIUnknown { get { return this._core._pwIUnknown(this); } }

    private bool Attached { get { return this._core.Attached; } }

    private void Guard()
    {
      this._core.Guard(this);
    }

    /// <summary>
    /// Runs the same core Guard as Guard: a disposed check, construction when unattached, then a
    /// pointer and thread check.
    /// </summary>
    private void EntryPoint()
    {
      this._core.Guard(this);
    }

    /// <summary>
    /// Checks only the thread and the disposed flag, without constructing the COM object.
    /// </summary>
    private void EntryPointLazy()
    {
      this._core.EntryPointLazy(this);
    }

    private unsafe int CoCreate(_GUID* clsid)
    {
      return this._core.CoCreate(this, clsid);
    }

    private void Verify(int hr)
    {
      this._core.Verify(hr);
    }
    #endregion


    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public int GetRefCount()
    {
      return this._core.GetRefCount();
    }

    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public object InternalObject { get { return this._core.GetInternalObject(this); } }

    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal unsafe esriGeoDatabase.IFieldsEdit* GetIFieldsEdit()
    {
      return this._pwIFieldsEdit;
    }

    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal unsafe esriGeoDatabase.IFields* GetIFields()
    {
      return this._pwIFields;
    }

    #region Properties
    unsafe private esriGeoDatabase.ITable* ParentTable
    {
      set
      {
        this._parentTable.op_Assign(value);
      }
    }

    public Column this[string columnName]
    {
      get
      {
        return this.Column(columnName);
      }
    }

    public Column this[int index]
    {
      get
      {
        return this.Column(index);
      }
    }
    #endregion

    /// <summary>
    /// Accepts 0 through Count - 1; with Count 3, index 3 throws ArgumentOutOfRangeException.
    /// </summary>
    private void CheckIndex(int index)
    {
      if (index < 0)
      {
        throw new System.ArgumentOutOfRangeException
          ("GetTable index " + index + " is less than 0");
      }

      if (index >= this.Count)
      {
        throw new System.ArgumentOutOfRangeException
          ("GetTable index " + index + " is more than the number of fields " + Count);
      }
    }

    /// <summary>
    /// Returns null rather than throwing when FindColumn reports -1, so the string indexer yields
    /// null for an unknown name.
    /// </summary>
    private Column Column(string columnName)
    {
      int index = this.FindColumn(columnName);
      if (index == -1)
      {
        return null;
      }
      else
      {
        return this.Column(index);
      }
    }

    private void CheckAssociatedWithTable()
    {
      if (this._parentTable.op_Implicit() == null)
      {
        throw new ExplorerException("This ColumnCollection is not yet associated with a Table");
      }
    }

    /// <summary>
    /// Joins the column names with a comma and a space, e.g. two columns A and B give "A, B".
    /// </summary>
    public sealed override string ToString()
    {
      return String.Join(", ", new List<string>(this.GetColumnNames()).ToArray());
    }

    /// <summary>
    /// Each enumeration builds a fresh enumerator, passing Subtypes along with the collection.
    /// </summary>
    public IEnumerator<Column> GetEnumerator()
    {
      return new ColumnCollectionEnumerator(this, this.Subtypes);
    }

    public System.Collections.IEnumerator GetEnumeratorNonGeneric()
    {
      return this.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.GetEnumeratorNonGeneric();
    }

    /// <summary>
    /// Held as a mutable struct in a field, so state that core calls change persists in this
    /// wrapper.
    /// </summary>
    private ESRI.ArcGISExplorer.Internal.ColumnCollectionCore _core;

    /// <summary>
    /// Readonly, so the handle itself is never replaced; ParentTable reassigns its contents and
    /// CheckAssociatedWithTable tests them.
    /// </summary>
    private readonly ESRI.ArcGISExplorer.Internal.TableHandle _parentTable = new ESRI.ArcGISExplorer.Internal.TableHandle();

    internal bool HasGeometry { get { return _hasGeometry; } }

    // storage for the cached interfaces.
    unsafe private esriGeoDatabase.IFieldsEdit* _pwFieldIFieldsEdit;
    unsafe private esriGeoDatabase.IFields* _pwFieldIFields;

    private bool _hasGeometry;
    private string _shapeFieldName;
    private bool _hasOID;
    private Subtypes _subtypes;

    internal void Destroy() { }
  }
}
