/*
 * Root of the feature reduction hierarchy. Derived classes provide the core object, and
 * CreateFromCore turns a core reduction into the matching managed subclass. Property changes are
 * announced through an explicitly implemented INotifyPropertyChanged event, which derived setters
 * raise through OnPropertyChanged.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using RuntimeCoreNet.GeneratedWrappers;
// ReSharper disable once IdentifierTypo
using ClusteringFeatureReduction = Esri.ArcGISRuntime.Reduction.ClusteringFeatureReduction;

namespace Esri.ArcGISRuntime.Reduction;

public abstract class FeatureReduction : INotifyPropertyChanged
{
    internal abstract CoreFeatureReduction CoreFeatureReduction { get; }

    /// <summary>
    /// Dispatches on the core ObjectType. Null gives null, the clustering type gives a new
    /// ClusteringFeatureReduction, and any other type throws NotSupportedException.
    /// </summary>
    [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(featureReduction))]
    internal static Esri.ArcGISRuntime.Reduction.FeatureReduction? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreFeatureReduction? featureReduction)
    {
        if (featureReduction is null)
        {
            return null;
        }
        else if(featureReduction.ObjectType == CoreFeatureReductionType.ClusteringFeatureReduction)
        {
            var managedInstance = new ClusteringFeatureReduction((CoreClusteringFeatureReduction)featureReduction);
            return managedInstance;
        }
        

        throw new System.NotSupportedException();
    }

    public bool IsEnabled
    {
        get => CoreFeatureReduction.Enabled;
        set { CoreFeatureReduction.Enabled = value; OnPropertyChanged(); }
    }

    /// <summary>
    /// Explicit implementation, so subscribers must go through the INotifyPropertyChanged
    /// interface. The accessors forward to the private event.
    /// </summary>
    event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
    {
        add => _propertyChanged += value;
        remove => _propertyChanged -= value;
    }

    private event PropertyChangedEventHandler? _propertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name, so a setter calls this without
    /// arguments. Being private protected, it can be called only from derived classes in this
    /// assembly.
    /// </summary>
    private protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
