/*
 * Holds the metadata of a map service as read from its JSON description through a data contract.
 * Raw arrays and strings land in internal members, and public getters turn them into cached
 * read-only lists, a MapUnit value or a bool with a default. CurrentVersion is inferred from which
 * members exist when the response does not state one, and reading it can build the Tables and
 * SupportedImageFormatTypes caches as a side effect.
 */
using Esri.ArcGISRuntime.Geometry;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    [DataContract]
    public sealed class MapServiceInfo : MapServiceInfoBase
    {
        /// <summary>
        /// Caches built on the first read that finds their internal source non-null and kept
        /// afterwards; an internal member reassigned after that read is not reflected.
        /// </summary>
        private IReadOnlyList<LayerServiceInfo> m_Layers;
        private IReadOnlyList<Table> m_Tables;
        private IReadOnlyList<ImageFormat> m_SupportedImageFormatTypes;
        private IReadOnlyList<string> m_TileServers;
        private IReadOnlyList<string> m_SupportedQueryFormats;

        internal MapServiceInfo() { }

        public override double CurrentVersion
        {
            get
            {
                // An explicit version wins. Otherwise Capabilities or Tables gives 10, supported
                // image formats alone give 9.31, and none of them gives 9.3. Because
                // SupportedImageFormatTypes is non-null for any non-null string, even an empty
                // supportedImageFormatTypes value yields 9.31.
                if (this.CurrentVersionInternal != null)
                {
                    return (double)this.CurrentVersionInternal;
                }
                else if (this.Capabilities != null || this.Tables != null)
                {
                    return 10;
                }
                else if (this.SupportedImageFormatTypes != null)
                {
                    return 9.31;
                }
                else
                {
                    return 9.3;
                }
            }
        }

        /// <remarks>
        /// Public propery
        /// 
        /// string MapName 
        /// { get; }
        /// </remarks>
        [DataMember(Name = "mapName", EmitDefaultValue = false)]
        public string MapName
        {
            get;
            internal set;
        }

        /// <remarks>
        /// chain(public) property
        /// 
        /// chain(internal) bool? SupportsDynamicLayersInternal
        /// </remarks>
        public bool SupportsDynamicLayers
        {
            get
            {
                // An absent key reads as false.
                return SupportsDynamicLayersInternal ?? false;
            }
        }

        /// <remarks>
        /// Internal property
        /// 
        /// bool? SupportsDynamicLayersInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "supportsDynamicLayers", EmitDefaultValue = false)]
        internal bool? SupportsDynamicLayersInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Internal property
        /// 
        /// LayerServiceInfo[] LayersInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "layers", EmitDefaultValue = false)]
        internal LayerServiceInfo[] LayersInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<LayerServiceInfo> Layers
        /// { get; }
        /// </remarks>
        public IReadOnlyList<LayerServiceInfo> Layers
        {
            get
            {
                if (m_Layers == null && LayersInternal != null)
                {
                    // Wraps the deserialized array without copying, so the view and LayersInternal
                    // share elements.
                    m_Layers = new ReadOnlyCollection<LayerServiceInfo>(LayersInternal);
                }
                return m_Layers;
            }
        }

        /// <remarks>
        /// Internal property
        /// 
        /// Table[] TablesInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "tables", EmitDefaultValue = false)]
        internal Table[] TablesInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<Table> Tables
        /// { get; }
        /// </remarks>
        public IReadOnlyList<Table> Tables
        {
            get
            {
                if (m_Tables == null && TablesInternal != null)
                {
                    m_Tables = new ReadOnlyCollection<Table>(TablesInternal);
                }
                return m_Tables;
            }
        }

        /// <remarks>
        /// Internal property
        /// 
        /// string UnitsInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "units", EmitDefaultValue = false)]
        internal string UnitsInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// MapUnit Units
        /// { get; }
        /// </remarks>
        public MapUnit Units
        {
            get
            {
                // Every "esri" substring is removed, and the rest must name a MapUnit exactly,
                // case included; for example "esriX" is parsed as "X". Enum.Parse throws
                // ArgumentException for a name MapUnit lacks, while null or empty gives
                // UnknownUnits.
                if (!String.IsNullOrEmpty(UnitsInternal))
                {
                    return (MapUnit)Enum.Parse(typeof(MapUnit), UnitsInternal.Replace("esri", String.Empty), false);
                }
                return MapUnit.UnknownUnits;
            }
        }

        /// <remarks>
        /// Internal Property
        /// 
        /// string SupportedImageFormatTypesInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "supportedImageFormatTypes", EmitDefaultValue = false)]
        internal string SupportedImageFormatTypesInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<ImageFormat> SupportedImageFormatTypes
        /// { get; }
        /// </remarks>
        public IReadOnlyList<ImageFormat> SupportedImageFormatTypes
        {
            get
            {
                // Built once from the comma-separated string. Each entry is parsed
                // case-insensitively and entries that do not parse are skipped, so "a,b" where
                // only b names an ImageFormat gives a one-element list. An empty string gives an
                // empty list, not null.
                if (m_SupportedImageFormatTypes == null && SupportedImageFormatTypesInternal != null)
                {
                    var formatTypes = new List<ImageFormat>();
                    foreach (var value in SupportedImageFormatTypesInternal.Split(','))
                    {
                        // The initial value exists only for the out argument; TryParse overwrites
                        // it.
                        ImageFormat format = ImageFormat.Default;
                        if (Enum.TryParse(value, true, out format))
                        {
                            formatTypes.Add(format);
                        }
                    }
                    m_SupportedImageFormatTypes = new ReadOnlyCollection<ImageFormat>(formatTypes);
                }
                return m_SupportedImageFormatTypes;
            }
        }

        /// <remarks>
        /// Public property
        /// 
        /// DocumentInfo DocumentInfo
        /// { get; }
        /// </remarks>
        [DataMember(Name = "documentInfo", EmitDefaultValue = false)]
        public DocumentInfo DocumentInfo
        {
            get;
            internal set;
        }

        /// <remarks>
        /// Internal Property
        /// 
        /// string[] TileServersInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "tileServers", EmitDefaultValue = false)]
        internal string[] TileServersInternal
        {
            // Tile servers arrive as a JSON array, so no splitting is needed, unlike the
            // comma-separated members.
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<string> TilServers
        /// { get; }
        /// </remarks>
        public IReadOnlyList<string> TileServers
        {
            get
            {
                if (m_TileServers == null && TileServersInternal != null)
                {
                    m_TileServers = new ReadOnlyCollection<string>(TileServersInternal);
                }
                return m_TileServers;
            }
        }

        /// <remarks>
        /// Prop
        /// 
        /// string SupportedQueryFormatsInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "supportedQueryFormats", EmitDefaultValue = false)]
        internal string SupportedQueryFormatsInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Internal constructed property
        /// 
        /// IReadOnlyList<string> SupportedQueryFormats
        /// { get; }
        /// </remarks>
        internal IReadOnlyList<string> SupportedQueryFormats
        {
            get
            {
                // Internal, unlike the other views. The string is split on commas once, untrimmed,
                // and cached. Only null is checked, so an empty string still yields one empty
                // entry.
                if (m_SupportedQueryFormats == null && SupportedQueryFormatsInternal != null)
                {
                    m_SupportedQueryFormats = new ReadOnlyCollection<string>(SupportedQueryFormatsInternal.Split(','));
                }
                return m_SupportedQueryFormats;
            }
        }
    }
}
