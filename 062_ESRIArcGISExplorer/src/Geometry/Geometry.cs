using System;
using System.Xml;
using System.Xml.Serialization;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Geometry
{
  /// <summary>
  /// Represents the base of all classes that define the geometry of objects
  /// </summary>
  public partial class Geometry : ESRI.ArcGISExplorer.Internal.IDisposableWrapper
  {
    #region Member Variables

    unsafe private esriGeometry.IGeometry* _pwFieldIGeometry;

    #endregion

    #region Constructors

    /// <summary>
    /// No support for constructing instances of Geometry
    /// </summary>
    protected Geometry() { }

    /// <summary>
    /// Constructor for constructing Geometry object from an IUnknown
    /// </summary>
    /// <param name="pUnk">IUnknown pointer</param>
    unsafe internal Geometry(IUnknown* pUnk)
    {
      // OnConstruction must run first so the thread id and uid exist before the attach is traced.
      OnConstruction();
      SetIUnknown(pUnk);
    }

    #endregion

    #region Internal Methods/Properties

    internal unsafe IUnknown* GetIUnknown()
    {
      // Goes through lazy construction, unlike WrapperCore3.GetIUnknown, which returns the raw
      // field.
      return _core._pwIUnknown(this);
    }

    /// <summary>
    /// Attach a an instance of this class to an existing object implemented in another language
    /// </summary>
    /// <param name="pUnk">IUnknown of other object</param>   
    unsafe internal void AttachNew(IUnknown* pUnk)
    {
      _core.AttachNew(this, pUnk);
    }

    /// <summary>
    /// Attach a an instance of this class to an existing object implemented in another language
    /// </summary>
    /// <param name="pUnk">IUnknown of other object</param>    
    unsafe internal void SetIUnknown(IUnknown* pUnk)
    {
      _core.SetIUnknown(this, pUnk);
    }

    #endregion

    #region IDisposableWrapper Explicit Interface Implementations

    /// <summary>
    /// Called when the native object is released; from then on every entry point throws
    /// ObjectDisposedException.
    /// </summary>
    void ESRI.ArcGISExplorer.Internal.IDisposableWrapper.OnReleased()
    {
      // We are notified that our IUnknown has just gone out of scope.
      _core.Disposed = true;
    }

    string ESRI.ArcGISExplorer.Internal.IDisposableWrapper.GetDescriptor()
    {
      return GetType().Name;
    }

    #endregion

    #region Protected and Private Methods/Properties 
    private protected Internal.WrapperCore3 _core;

    /// <summary>
    /// GetInfo
    /// </summary>
    /// <returns>string detailing this instance</returns>
    private string GetInfo()
    {
      return _core.GetInfo(this);
    }

    /// <summary>
    /// On construction
    /// </summary>
    private protected void OnConstruction()
    {
      _core.OnConstruction(this);
    }

    /// <summary>
    /// Gets the unmanaged pointer to IUnknown
    /// </summary>
    unsafe private protected IUnknown* _pwIUnknown
    {
      get
      {
        return _core._pwIUnknown(this);
      }
    }

    /// <summary>
    /// Attached
    /// </summary>
    private protected bool Attached
    {
      get
      {
        return _core.Attached;
      }
    }


    /// <summary>
    /// Entry point
    /// </summary>
    private protected void Guard()
    {
      _core.Guard(this);
    }

    /// <summary>
    /// Entry point
    /// </summary>
    private protected void EntryPoint()
    {
      // Same as Guard: throws if disposed, constructs if unattached, then checks validity and
      // thread.
      _core.Guard(this);
    }

    /// <summary>
    /// Lazy entry point without full entry point checking
    /// </summary>
    private protected void EntryPointLazy()
    {
      // Lighter check for members that must not trigger construction.
      _core.EntryPointLazy(this);
    }

    /// <summary>
    /// Wrapper for CoCreateInstance
    /// </summary>
    /// <param name="clsid">and CLSID</param>
    unsafe private protected int CoCreate(_GUID* clsid)
    {
      return _core.CoCreate(this, clsid);
    }

    /// <summary>
    /// verifies an COM call
    /// </summary>
    /// <param name="hr">HRESULT</param>
    private protected void Verify(int hr)
    {
      _core.Verify(hr);
    }
    #endregion

    #region Public Methods/Properties

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [InternalUseOnly()]
    public int GetRefCount()
    {
      return _core.GetRefCount();
    }

    /// <summary>
    /// Exposes the internal object (useful for wrapper/scripting scenarios)
    /// </summary>
    [InternalUseOnly()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual object InternalObject
    {
      get
      {
        return _core.GetInternalObject(this);
      }
    }
    
    /// <summary>
    /// IGeometry reference to underlying Geometry object (Internal Use Only)
    /// </summary>
    [InternalUseOnly()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    unsafe internal esriGeometry.IGeometry* GetIGeometry()
    {
      return _pwIGeometry;
    }

    /// <summary>
    /// On construction this method should be recalculate
    /// the shape but this base class has no implementation to calculate
    /// </summary>
    internal virtual void Construct()
    {
      // The base has no shape to build, so a Geometry without an attached pointer fails on first
      // use.
      throw new InternalException("Geometry is null");
    }

    /// <summary>
    /// Destroy underlying construction allow recalculation of shape
    /// </summary>
    internal void Destroy()
    {
      // no destruction required as yet
    }

    /// <summary>
    /// Gets the labeling point of this geometry object
    /// </summary>
    public virtual Point GetLabelPoint()
    {
      // Subclasses without their own label point fall back to the centre.
      return GetCenter();
    }

    /// <summary>
    /// Will construct an instance from an internal object (general purpose)
    /// </summary>
    /// <param name="obj">object created from the GetInternalObject</param>
    /// <returns>Geometry</returns>
    [InternalUseOnly()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static Geometry CreateFromInternalObject(Object obj)
    {
      return wrappers.CreateWrapperGeometry(obj);
    }


    #endregion


    #region XmlSerializable

    /// <summary>
    /// To construct an Xml string representation of this Geometry. The Geometry's Coordinate system must have a valid Id > 0.
    /// </summary>
    /// <returns>Xml string</returns>
    public virtual string ToXmlString()
    {
      // Fails before any XML is produced when the coordinate system id is zero.
      CheckCoordinateSystemForSerialization();
      return Internal.XmlHelper.ToXml(this);
    }

    /// <summary>
    /// To construct a Geometry from an Xml string
    /// </summary>
    /// <param name="xml">Xml string</param>
    /// <returns>Geometry Object</returns>
    public static Geometry CreateFromXmlString(string xml)
    {
      return (Geometry)Internal.XmlHelper.CreateFromXmlStringWithReflection(xml, "ESRI.ArcGISExplorer.Geometry");
    }


    internal void CheckCoordinateSystemForSerialization()
    {
      // An id of zero cannot be written as a coordinate system reference.
      if (this.CoordinateSystem.Id == 0)
      {
        throw new ExplorerException("Cannot serialize a coordinate system with ID of zero");
      }
    }

    #endregion

  }
}
