using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>Options for each exported layer. Defines which data should be exported and how it should be queried.</summary>
    public sealed class GenerateLayerOption
    {
        #region internal
        /// <summary>
        /// This wrapper does not register as instance owner, so each CreateFromCore call makes a
        /// new wrapper around the same native option.
        /// </summary>
        internal CoreGenerateLayerOption CoreGenerateLayerOption => _coreReference;
        private readonly CoreGenerateLayerOption _coreReference;
        internal GenerateLayerOption(CoreGenerateLayerOption option)
        {
            _coreReference = option;
        }

        [return: NotNullIfNotNull(nameof(option))]
        internal static GenerateLayerOption? CreateFromCore(CoreGenerateLayerOption? option)
        {
            // Null native input gives null, which matches the NotNullIfNotNull contract.
            if (option == null)
                return null;

            return new GenerateLayerOption(option);
        }
        #endregion
        // Explicitly define constructors so that the app-level documentation lists them

        /// <summary>Construct this object</summary>
        public GenerateLayerOption() : this(new CoreGenerateLayerOption()) { }

        /// <summary> Construct option for a layer.</summary>
        public GenerateLayerOption(long layerId) : this(new CoreGenerateLayerOption(layerId)) { }

        /// <summary>Construct option for a layer.</summary>
        public GenerateLayerOption(long layerId, bool includeRelated) : this(new CoreGenerateLayerOption(layerId, includeRelated)) { }

        /// <summary>Construct option for a layer.</summary>
        public GenerateLayerOption(long layerId, string whereClause) : this(new CoreGenerateLayerOption(layerId, whereClause)) { }

        /// <summary> A boolean value indicating whether related records should be included along with the source table.</summary>
        public bool IncludeRelated
        {
            get { return CoreGenerateLayerOption.IncludeRelated; }
            set { CoreGenerateLayerOption.IncludeRelated = value; }
        }

        /// <summary>The layer id to which this option applies.</summary>
        public long LayerId
        {
            get { return CoreGenerateLayerOption.LayerId; }
            set { CoreGenerateLayerOption.LayerId = value; }
        }

        /// <summary> The query option for the layer.</summary>
        public GenerateLayerQueryOption QueryOption
        {
            // Direct numeric cast, so the two query option enums must stay aligned.
            get { return (GenerateLayerQueryOption)_coreReference.QueryOption; }
            set { _coreReference.QueryOption = (CoreGenerateLayerQueryOption)value; }
        }

        /// <summary> A boolean value indicating whether the geometry should be used when querying the layer. </summary>
        public bool UseGeometry
        {
            get { return CoreGenerateLayerOption.UseGeometry; }
            set { CoreGenerateLayerOption.UseGeometry = value; }
        }

        /// <summary> The SQL string to use as a where clause.</summary>
        public string? WhereClause
        {
            // Returns whatever the native object holds, which may be null when no where clause was
            // set.
            get { return CoreGenerateLayerOption.WhereClause; }
            set { CoreGenerateLayerOption.WhereClause = value; }
        }
    }
}
