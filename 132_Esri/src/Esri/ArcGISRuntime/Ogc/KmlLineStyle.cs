using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using Color = System.Drawing.Color;

namespace Esri.ArcGISRuntime.Ogc;

/// <summary>Represents the style for lines used by KmlFeatures.</summary>
public sealed class KmlLineStyle : KmlColorStyle
{
    private readonly CoreKMLLineStyle _coreReference;

    private KmlLineStyle(CoreKMLLineStyle coreLineStyle) : base(coreLineStyle)
    {
        _coreReference = coreLineStyle;
    }

    /// <summary>Construct a new instance of KmlLineStyle.</summary>
    /// <param name="lineColor">The color of the line default fallback.</param>
    /// <param name="width">The width of the line in pixels.</param>
    public KmlLineStyle(Color lineColor, double width) : this(new CoreKMLLineStyle(GraphicUtils.FromColorToCore(lineColor), width)) { }

    /// <summary>
    /// The attribute tells nullable analysis that a non-null core style always gives a non-null
    /// wrapper.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreLineStyle))]
    internal static KmlLineStyle? CreateFromCore(CoreKMLLineStyle? coreLineStyle)
    {
        // A missing core line style maps to null.
        if (coreLineStyle == null) return null;
        return new KmlLineStyle(coreLineStyle);
    }

    internal CoreKMLLineStyle CoreLineStyle => _coreReference;

    /// <summary>Gets or sets the width of the line in pixels.</summary>
    public double Width
    {
        get => _coreReference.Width;
        set
        {
            // Setting the same width again raises no PropertyChanged.
            if (_coreReference.Width != value)
            {
                _coreReference.Width = value;
                OnPropertyChanged(nameof(Width));
            }
        }
    }
}
