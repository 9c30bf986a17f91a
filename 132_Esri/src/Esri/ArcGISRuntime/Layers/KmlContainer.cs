using System.Windows.Threading;


namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Abstract class defining a container with child KmlFeatures.
  /// </summary>
  public abstract class KmlContainer : KmlFeature
  {
    #region Construction

    internal KmlContainer()
    {
    }

    #endregion

    #region Initialization

    internal void InitializeKmlContainer(RuntimeCoreNet.CoreKmlFeature coreKmlFeature, KmlFeature parent,
                                         Dispatcher dispatcher)
    {
      // IsOpen is read from the core only here; afterwards it is local state only.
      _isOpen = coreKmlFeature.IsOpen;
      InitializeKmlFeature(coreKmlFeature, parent, dispatcher);
    }

    internal void InitializeKmlContainer(RuntimeCoreNet.CoreKmlFeature coreKmlFeature, KmlLayer parent,
                                         Dispatcher dispatcher)
    {
      _isOpen = coreKmlFeature.IsOpen;
      InitializeKmlFeature(coreKmlFeature, parent, dispatcher);
    }

    #endregion

    #region Properties

    bool _isOpen;
    /// <summary>
    /// Gets or sets whether the KmlFeature is open.
    /// </summary>
    public bool IsOpen
    {
      get { return _isOpen; }
      // Changes only the wrapper, not the core, and raises even when the value is unchanged.
      set
      {
        _isOpen = value;
        OnPropertyChanged("IsOpen");
      }
    }

    /// <summary>
    /// The partial-visibility value last raised; KmlFeature compares against it to decide whether
    /// to notify.
    /// </summary>
    internal bool _lastIsPartiallyVisibleState;

    /// <summary>
    /// Returns whether the KmlFeature is partially visible.
    /// </summary>
    public bool IsPartiallyVisible
    {
      get
      {
        return CoreKmlFeature.IsPartiallyVisible;
      }
    }


    /// <summary>
    /// Returns the list type of the KmlFeature.
    /// </summary>
    public KmlListType ListType
    {
      get
      {
        // Flags are checked in priority order: RadioFolder, then CheckOffOnly, then
        // CheckHideChildren. If none is set, the result is Check.
        if (CoreKmlFeature.RadioFolder)
          return KmlListType.RadioFolder;
        if (CoreKmlFeature.CheckOffOnly)
          return KmlListType.CheckOffOnly;
        if (CoreKmlFeature.HideChildren)
          return KmlListType.CheckHideChildren;
        return KmlListType.Check;
      }
    }

    #endregion
  }
}
