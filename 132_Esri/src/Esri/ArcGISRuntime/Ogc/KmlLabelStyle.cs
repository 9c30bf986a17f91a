using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using Color = System.Drawing.Color;

namespace Esri.ArcGISRuntime.Ogc;

/// <summary>Represents the style of the feature's description label.</summary>
public sealed class KmlLabelStyle : KmlColorStyle
{
    private readonly CoreKMLLabelStyle _coreReference;

    private KmlLabelStyle(CoreKMLLabelStyle coreLabelStyle) : base(coreLabelStyle)
    {
        _coreReference = coreLabelStyle;
    }

    /// <summary>Construct a new instance of KmlLabelStyle.</summary>
    /// <param name="labelColor">The color of this label style.</param>
    /// <param name="scale">The scale of the label relative to its KmlGeoElement.</param>
    public KmlLabelStyle(Color labelColor, double scale) : this(new CoreKMLLabelStyle(GraphicUtils.FromColorToCore(labelColor), scale)) { }

    /// <summary>
    /// The attribute tells nullable analysis that a non-null core style always gives a non-null
    /// wrapper.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreLabelStyle))]
    internal static KmlLabelStyle? CreateFromCore(CoreKMLLabelStyle? coreLabelStyle)
    {
        // A missing core label style maps to null.
        if (coreLabelStyle == null) return null;
        return new KmlLabelStyle(coreLabelStyle);
    }

    internal CoreKMLLabelStyle CoreLabelStyle => _coreReference;

    /// <summary>Gets or sets the scale of the label relative to its KmlGeoElement.</summary>
    public double Scale
    {
        get => _coreReference.Scale;
        set
        {
            // Setting the same scale again raises no PropertyChanged, so bound views do not
            // refresh for nothing.
            if (_coreReference.Scale != value)
            {
                _coreReference.Scale = value;
                OnPropertyChanged(nameof(Scale));
            }
        }
    }
}
