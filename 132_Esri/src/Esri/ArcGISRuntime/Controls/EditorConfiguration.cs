/*
 * Holds the settings for interactive geometry editing: six flags for which edit actions are
 * allowed, an aspect-ratio flag, and the symbols used to draw vertices, mid vertices, the selected
 * vertex, the scale and rotate handles and the transform box. Every public setter stores a new
 * value only when it differs from the current one, then raises PropertyChanged with its own name.
 * Clone builds an independent settings object that points at the same symbol instances, and
 * IsEditAllowed sums up the six action flags.
 */
using Esri.ArcGISRuntime.Symbology;
using System.ComponentModel;
using System.Windows.Media;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Controls
{
  /// <summary>
  /// Configuration used to control the editor experience
  /// </summary>
  public sealed class EditorConfiguration : INotifyPropertyChanged
  {
    /// <summary>
    /// Sets the defaults: every edit action is allowed and aspect ratio is not kept. These
    /// assignments go through the setters, but nothing can have subscribed to PropertyChanged yet,
    /// so no listener sees them.
    /// </summary>
    public EditorConfiguration()
    {
      AllowRotateGeometry = true;
      AllowScaleGeometry = true;
      AllowMoveGeometry = true;
      AllowMoveVertex = true;
      AllowAddVertex = true;
      AllowDeleteVertex = true;
      MaintainAspectRatio = false;

      // Outline lines for the default markers below. The black line outlines most markers and the
      // white line outlines only the plain vertex marker.
      var blackLine = new SimpleLineSymbol() { Color = Colors.Black, Width = 1.0, Style = SimpleLineStyle.Solid };
      var whiteLine = new SimpleLineSymbol() { Color = Color.FromArgb(255,255,255,255), Width = 1.0, Style = SimpleLineStyle.Solid };

      this.SelectedVertexSymbol = new SimpleMarkerSymbol() { Color = Colors.Red, Outline = blackLine, Size = 19.0, Style = SimpleMarkerStyle.Circle };
      this.MidVertexSymbol = new SimpleMarkerSymbol() { Color = Colors.White, Outline = blackLine, Size = 12.0, Style = SimpleMarkerStyle.Circle };
      this.VertexSymbol = new SimpleMarkerSymbol() { Color = Color.FromArgb(255, 36, 148, 255), Outline = whiteLine, Size = 13.0, Style = SimpleMarkerStyle.Square };
      this.ScaleSymbol = new SimpleMarkerSymbol() { Outline = blackLine, Color = Colors.Yellow, Size = 13.0, Style = SimpleMarkerStyle.Square };
      this.RotateSymbol = new SimpleMarkerSymbol() { Outline = blackLine, Color = Colors.Blue, Size = 20.0, Style = SimpleMarkerStyle.Square };
      this.TransformBoxSymbol = new SimpleLineSymbol() { Color = Colors.Black, Style = SimpleLineStyle.Dash, Width = 3.0 };
    }

    /// <summary>
    /// Every flag and symbol property below follows this pattern. Assigning the current value again
    /// is ignored, so listeners only hear about real changes. For example, setting true twice
    /// raises one event at most.
    /// </summary>
    public bool AllowRotateGeometry
    {
      get { return m_AllowRotateGeometry; }
      set
      {
        if (m_AllowRotateGeometry != value)
        {
          this.m_AllowRotateGeometry = value;
          OnPropertyChanged();
        }
      }
    }
    private bool m_AllowRotateGeometry;

    public bool AllowScaleGeometry
    {
      get { return m_AllowScaleGeometry; }
      set
      {
        if (m_AllowScaleGeometry != value)
        {
          this.m_AllowScaleGeometry = value;
          OnPropertyChanged();
        }
      }
    }
    private bool m_AllowScaleGeometry;

    public bool AllowMoveGeometry
    {
      get { return m_AllowMoveGeometry; }
      set
      {
        if (m_AllowMoveGeometry != value)
        {
          m_AllowMoveGeometry = value;
          OnPropertyChanged();
        }
      }
    }
    private bool m_AllowMoveGeometry;

    public bool AllowAddVertex
    {
      get { return m_AllowAddVertex; }
      set
      {
        if (m_AllowAddVertex != value)
        {
          m_AllowAddVertex = value;
          OnPropertyChanged();
        }
      }
    }
    private bool m_AllowAddVertex;

    public bool AllowMoveVertex
    {
      get { return m_AllowMoveVertex; }
      set
      {
        if (m_AllowMoveVertex != value)
        {
          m_AllowMoveVertex = value;
          OnPropertyChanged();
        }
      }
    }
    private bool m_AllowMoveVertex;

    public bool AllowDeleteVertex
    {
      get { return m_AllowDeleteVertex; }
      set
      {
        if (m_AllowDeleteVertex != value)
        {
          m_AllowDeleteVertex = value;
          OnPropertyChanged();
        }
      }
    }
    private bool m_AllowDeleteVertex;

    public bool MaintainAspectRatio
    {
      get { return m_MaintainAspectRatio; }
      set
      {
        if (m_MaintainAspectRatio != value)
        {
          this.m_MaintainAspectRatio = value;
          OnPropertyChanged();
        }
      }
    }
    private bool m_MaintainAspectRatio;

    /// <summary>
    /// Symbol properties accept null, since the setters do no checks. Their values are compared
    /// with != before storing.
    /// </summary>
    public MarkerSymbol VertexSymbol
    {
      get { return m_VertexSymbol; }
      set
      {
        if (m_VertexSymbol != value)
        {
          this.m_VertexSymbol = value;
          OnPropertyChanged();
        }
      }
    }
    private MarkerSymbol m_VertexSymbol;

    public MarkerSymbol MidVertexSymbol
    {
      get { return m_MidVertexSymbol; }
      set
      {
        if (m_MidVertexSymbol != value)
        {
          this.m_MidVertexSymbol = value;
          OnPropertyChanged();
        }
      }
    }
    private MarkerSymbol m_MidVertexSymbol;

    public MarkerSymbol SelectedVertexSymbol
    {
      get { return m_SelectedVertexSymbol; }
      set
      {
        if (m_SelectedVertexSymbol != value)
        {
          this.m_SelectedVertexSymbol = value;
          OnPropertyChanged();
        }
      }
    }
    private MarkerSymbol m_SelectedVertexSymbol;

    public MarkerSymbol ScaleSymbol
    {
      get { return m_ScaleSymbol; }
      set
      {
        if (m_ScaleSymbol != value)
        {
          this.m_ScaleSymbol = value;
          OnPropertyChanged();
        }
      }
    }
    private MarkerSymbol m_ScaleSymbol;

    public MarkerSymbol RotateSymbol
    {
      get { return m_RotateSymbol; }
      set
      {
        if (m_RotateSymbol != value)
        {
          this.m_RotateSymbol = value;
          OnPropertyChanged();
        }
      }
    }
    private MarkerSymbol m_RotateSymbol;

    public LineSymbol TransformBoxSymbol
    {
      get { return m_TransformBoxSymbol; }
      set
      {
        if (m_TransformBoxSymbol != value)
        {
          this.m_TransformBoxSymbol = value;
          OnPropertyChanged();
        }
      }
    }
    private LineSymbol m_TransformBoxSymbol;

    /// <summary>
    /// Copies the seven flags through the object initializer, then overwrites the freshly built
    /// default symbols with this instance's symbol objects. The copy therefore has its own flag
    /// values and no subscribers, but it refers to the same symbol objects as the source.
    /// </summary>
    internal EditorConfiguration Clone()
    {
      EditorConfiguration added = new EditorConfiguration()
      {
        AllowRotateGeometry = this.AllowRotateGeometry,
        AllowScaleGeometry = this.AllowScaleGeometry,
        AllowMoveGeometry = this.AllowMoveGeometry,
        AllowMoveVertex = this.AllowMoveVertex,
        AllowAddVertex = this.AllowAddVertex,
        AllowDeleteVertex = this.AllowDeleteVertex,
        MaintainAspectRatio = this.MaintainAspectRatio
      };
      added.SelectedVertexSymbol = this.SelectedVertexSymbol;
      added.MidVertexSymbol = this.MidVertexSymbol;
      added.VertexSymbol = this.VertexSymbol;
      added.ScaleSymbol = this.ScaleSymbol;
      added.RotateSymbol = this.RotateSymbol;
      added.TransformBoxSymbol = this.TransformBoxSymbol;
      return added;
    }

    /// <summary>
    /// True when at least one of the six edit actions is allowed. MaintainAspectRatio only changes
    /// how scaling behaves, so it is not counted. For example, all six set to false gives false
    /// even if MaintainAspectRatio is true.
    /// </summary>
    internal bool IsEditAllowed
    {
      get { return this.AllowAddVertex || this.AllowMoveVertex || this.AllowDeleteVertex || this.AllowMoveGeometry || this.AllowScaleGeometry || this.AllowRotateGeometry; }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    // Create the OnPropertyChanged method to raise the event 
    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      // CallerMemberName fills in the calling property's name. The event is skipped when there are
      // no subscribers or when the name is null or empty.
      if (this.PropertyChanged != null && !string.IsNullOrEmpty(propertyName))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
