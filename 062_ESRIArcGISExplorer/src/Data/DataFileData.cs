/*
 * Wraps an existing COM object that exposes IGDSData and hands out that interface through
 * GetIGDSData. Lifetime, thread and dispose checks are delegated to the DataFileDataCore struct in
 * _core. Because Construct always throws, an instance cannot create its COM object lazily and must
 * be built from an existing IUnknown.
 */
using System.ComponentModel;
using esriGeoDatabaseDistributed;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

#pragma warning disable 1591

namespace ESRI.ArcGISExplorer.Data
{
  [InternalUseOnly]
  [EditorBrowsable(EditorBrowsableState.Never)]
  unsafe public sealed partial class DataFileData : ESRI.ArcGISExplorer.Internal.IDisposableWrapper
  {
    /// <summary>
    /// The only constructor; SetIUnknown throws InternalException if pUnk is null or a pointer is
    /// already set.
    /// </summary>
    internal unsafe DataFileData(IUnknown* pUnk)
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
    /// Flags the core as disposed; the core's setter accepts only true.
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

    /// <summary>
    /// Any Guard call on an unattached instance reaches Construct and therefore throws.
    /// </summary>
    private void Guard()
    {
      this._core.Guard(this);
    }

    private void EntryPoint()
    {
      this._core.Guard(this);
    }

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
    internal unsafe esriGeoDatabaseDistributed.IGDSData* GetIGDSData()
    {
      return this._pwIGDSData;
    }

    /// <summary>
    /// Held as a mutable struct field so that changes made by core calls persist.
    /// </summary>
    private ESRI.ArcGISExplorer.Internal.DataFileDataCore _core;

    // storage for the cached interface.
    unsafe private esriGeoDatabaseDistributed.IGDSData* _pwFieldIGDSData;

    /// <summary>
    /// Throws InternalException whenever it is reached, which happens when the core finds no
    /// IUnknown attached.
    /// </summary>
    internal void Construct()
    {
      throw new InternalException("GDSData is null");
    }

    internal void Destroy() { }
  }
}
