/*
 * KML network link feature that mirrors part of its state from the wrapped core feature.
 * IsUpdating, IsPartiallyVisible and ListType are read live, while IsOpen is copied once at
 * construction and afterwards kept locally. Each instance subscribes its own handler to the
 * internal KmlNetworkLinkChanged event, whose KmlNetworkLinkEventArgs carries the kind of change.
 */
using System;
using System.Windows.Threading;

namespace Esri.ArcGISRuntime.Layers
{
  internal class KmlNetworkLinkEventArgs : EventArgs
  {
    private KmlNetworkLinkEventType EventInfo;

    internal KmlNetworkLinkEventArgs(KmlNetworkLinkEventType kmlEventType)
    {
      this.EventInfo = kmlEventType;
    }

    internal KmlNetworkLinkEventType GetInfo()
    {
      return this.EventInfo;
    }
  }

  public sealed class KmlNetworkLink : KmlFeature
  {
    internal event KmlNetworkLinkEventHandler KmlNetworkLinkChanged;

    private bool _isOpen;

    internal KmlNetworkLink(RuntimeCoreNet.CoreKmlFeature coreKmlFeature, KmlFeature parent, System.Windows.Threading.Dispatcher dispatcher)
    {
      // IsOpen is captured from the core before InitializeKmlFeature. Later assignments through
      // the IsOpen setter only update this field and raise PropertyChanged; they are not written
      // back to the core feature here.
      this._isOpen = coreKmlFeature.IsOpen;
      this.InitializeKmlFeature(coreKmlFeature, parent, dispatcher);
      this.KmlNetworkLinkChanged += new KmlNetworkLinkEventHandler(this.OnKmlNetworkLinkChanged);
    }

    internal KmlNetworkLink(RuntimeCoreNet.CoreKmlFeature coreKmlFeature, KmlLayer parent, System.Windows.Threading.Dispatcher dispatcher)
    {
      this._isOpen = coreKmlFeature.IsOpen;
      this.InitializeKmlFeature(coreKmlFeature, parent, dispatcher);
      this.KmlNetworkLinkChanged += new KmlNetworkLinkEventHandler(this.OnKmlNetworkLinkChanged);
    }

    internal void OnKmlNetworkLinkChanged(object source, KmlNetworkLinkEventArgs e)
    {
      KmlNetworkLinkEventType info = e.GetInfo();
      // Only Load and BeginNodeAutoRefresh are handled. A Load also sets ChildFeatures to null,
      // and both kinds raise IsUpdating so bindings re-read the core flag; every other event type
      // is ignored.
      if (info != KmlNetworkLinkEventType.Load && info != KmlNetworkLinkEventType.BeginNodeAutoRefresh)
        return;
      if (info == KmlNetworkLinkEventType.Load)
        this.ChildFeatures = (KmlFeatureCollection) null;
      this.OnPropertyChanged("IsUpdating");
    }

    public bool IsUpdating
    {
      get
      {
        return this.CoreKmlFeature.IsUpdating;
      }
    }

    public bool IsOpen
    {
      get
      {
        return this._isOpen;
      }
      set
      {
        this._isOpen = value;
        this.OnPropertyChanged("IsOpen");
      }
    }

    public bool IsPartiallyVisible
    {
      get
      {
        return this.CoreKmlFeature.IsPartiallyVisible;
      }
    }

    public KmlListType ListType
    {
      get
      {
        // Flags are tested in a fixed priority. A core feature flagged both RadioFolder and
        // HideChildren reports RadioFolder, and with no flag set the result is Check.
        if (this.CoreKmlFeature.RadioFolder)
          return KmlListType.RadioFolder;
        if (this.CoreKmlFeature.CheckOffOnly)
          return KmlListType.CheckOffOnly;
        if (this.CoreKmlFeature.HideChildren)
          return KmlListType.CheckHideChildren;
        return KmlListType.Check;
      }
    }

    internal bool _lastIsPartiallyVisibleState;
  }
}
