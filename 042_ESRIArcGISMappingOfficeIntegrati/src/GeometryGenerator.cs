/*
 * Base for strategies that give graphics a geometry, with a factory that picks the strategy from
 * the kind of LocationProviderInfo. GetInstance builds the subclass and sets its
 * LocationProviderInfo. The subclass's AssignGeometries then uses that info together with
 * MappedGeoJoinFields, which link lookup field names to column ids. Subclasses may override the
 * batch size, request concurrency and warning threshold. Serialize writes the join fields and
 * provider info inside an element named after the concrete type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Xml;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Mapping.PlaceNameLookup;
using Column = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public abstract class GeometryGenerator : ICustomSerialization
    {        
        #region Members
        
        private const string Xmlns = "http://schemas.officemapping.example/client/office/2012";

        /// <summary>
        /// Created lazily, so the getter always returns a list: a null passed to the setter becomes
        /// a new empty list on the next read.
        /// </summary>
        private IList<MappedField> mappedFields;
        
        #endregion

        #region Properties

        public abstract void AssignGeometries(IList<GraphicThreadSafe> graphics, Action<GenerateGeometriesCompletedEventArgs> onComplete);
        public virtual int BatchSizeLimit
        {
            get { return ApplicationSettings.Instance.LocationLookupBatchSize; }
        }
        public virtual int ConcurrentRequestLimit
        {
            get { return 1; }
        }
        public virtual int WarningThreshold
        {
            get { return 1000; }
        }
        public bool IsCancelled { get; set; }
        public IList<MappedField> MappedGeoJoinFields
        {
            get { return mappedFields ?? (mappedFields = new List<MappedField>()); }
            set { mappedFields = value; }
        }

        /// <summary>
        /// Maps each join field name to the Column whose Id matches its ColumnId, or to null when
        /// no column matches. Duplicate field names make ToDictionary throw.
        /// </summary>
        internal IDictionary<string, Column> GetMappedGeoJoinFields(IEnumerable<Column> columns)
        {
            return MappedGeoJoinFields.ToDictionary(k => k.Field, v => v.GetColumn(columns));
        }

        public LocationProviderInfo LocationProviderInfo { get; set; }

        /// <summary>
        /// Gives subclasses the current WPF application's dispatcher.
        /// </summary>
        protected Dispatcher Dispatcher
        {
            get { return Application.Current.Dispatcher; }
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// Dispatch order: CoordinatesInfo yields points from coordinates. PlaceNameLookupInfo
        /// yields the feature-layer generator when Source, trimmed, starts with "http" in any case,
        /// which also covers "HTTPS" sources; any other Source falls to the hosted generator.
        /// GenerateAddressesInfo also uses the hosted generator. Any other type throws
        /// NotSupportedException.
        /// </summary>
        internal static GeometryGenerator GetInstance(LocationProviderInfo locationProviderInfo)
        {
            GeometryGenerator instance = null;

            if (locationProviderInfo is CoordinatesInfo)
            {
                instance = new PointsFromCoordinatesGenerator();
            }
            else if (locationProviderInfo is PlaceNameLookupInfo)
            {
                var placeNameLookupInfo = (PlaceNameLookupInfo)locationProviderInfo;
                if (placeNameLookupInfo.Source.Trim().StartsWith("http", StringComparison.OrdinalIgnoreCase))
                {
                    instance = new FeatureLayerGeometryGenerator();
                }
                else
                {
                    instance = new HostedGeometryGenerator();
                }
            }
            else if (locationProviderInfo is GenerateAddressesInfo)
            {
                instance = new HostedGeometryGenerator();
            }
            else
            {
                throw new NotSupportedException();
            }

            if (instance != null)
            {
                instance.LocationProviderInfo = locationProviderInfo;
            }
            return instance;
        }

        #endregion

        #region ICustomSerialization Members

        public void Serialize(XmlWriter writer, Dictionary<string, string> namespaces)
        {
            // The outer element takes the runtime type name, such as
            // FeatureLayerGeometryGenerator, under the esriOffice prefix.
            writer.WriteStartElement("esriOffice", GetType().Name, Xmlns);

            // Child elements use the "Type.Property" naming, and each mapped field writes its own
            // element inside.
            writer.WriteStartElement("GeometryGenerator.MappedGeoJoinFields", Xmlns);
            foreach (var mappedField in MappedGeoJoinFields)
                mappedField.Serialize(writer, namespaces);
            writer.WriteEndElement();

            writer.WriteStartElement("GeometryGenerator.LocationProviderInfo", Xmlns);
            // LocationProviderInfo must be set before Serialize is called, and it writes itself in
            // the same namespace.
            LocationProviderInfo.Serialize(writer, Xmlns);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        #endregion
    }
}
