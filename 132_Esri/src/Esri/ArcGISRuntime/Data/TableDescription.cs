/*
 * Describes a table to be created, with its name, geometry type, Z/M and attachment flags, spatial
 * reference and field list, all held by a core table description. Most properties read and write
 * the core object directly. The field list and spatial reference wrappers are cached under
 * _thisLock. The spatial reference setter updates the core object and the cache together, so the
 * two stay in step.
 */
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Describes the database table.
    /// </summary>
    public sealed class TableDescription
    {
        private TableDescription.FieldDescriptionCollection _fieldDescriptions;
        private SpatialReference _lazySpatialReference;
        private bool _lazySpatialReferenceInitialized;

        /// <summary>
        /// Every property reads or writes this core object, which is the single store of the
        /// description's state.
        /// </summary>
        internal CoreTableDescription CoreTableDescription { get; }
        private readonly object _thisLock = new object();

        private TableDescription(CoreTableDescription tableDescription)
        {
            CoreTableDescription = tableDescription;
        }

        /// <summary>
        /// A null name throws ArgumentNullException before any core object is created. Otherwise a
        /// new core description is built from the name and wrapped.
        /// </summary>
        public TableDescription(string name) : this(new CoreTableDescription(name ?? throw new ArgumentNullException(nameof(name))))
        {
        }

        /// <summary>
        /// Field Descriptions.
        /// </summary>
        public IList<FieldDescription> FieldDescriptions => RuntimeLazy.GetNonNull(ref _fieldDescriptions, _thisLock, this.CoreTableDescription, (c) =>
        {
            // The collection wraps the core field vector once and is then reused, so items added
            // through it go into the core description.
            return new FieldDescriptionCollection(c.FieldDescriptions);
        });

        /// <summary>
        /// The geometry type of the table's features.
        /// </summary>
        public GeometryType GeometryType
        {
            // The getter and setter cast between the public and core geometry enums, which only
            // works while their numeric values match.
            get => (GeometryType)CoreTableDescription.GeometryType;
            set => CoreTableDescription.GeometryType = (CoreGeometryType)value;
        }

        /// <summary>
        /// If the features have attachments.
        /// </summary>
        public bool HasAttachments
        {
            get => CoreTableDescription.HasAttachments;
            set => CoreTableDescription.HasAttachments = value;
        }

        /// <summary>
        /// If the features have m-values.
        /// </summary>
        public bool HasM
        {
            get => CoreTableDescription.HasM;
            set => CoreTableDescription.HasM = value;
        }

        /// <summary>
        /// If the features have z-values.
        /// </summary>
        public bool HasZ
        {
            get => CoreTableDescription.HasZ;
            set => CoreTableDescription.HasZ = value;
        }

        /// <summary>
        /// The spatial reference of the geometry for the features in the table.
        /// </summary>
        public SpatialReference SpatialReference
        {
            get => RuntimeLazy.Get(ref _lazySpatialReference, ref _lazySpatialReferenceInitialized, _thisLock, this.CoreTableDescription, (c) =>
            {
                return SpatialReference.CreateFromCore(c.SpatialReference);
            });

            set
            {
                // The core value, the cached wrapper and the initialized flag are all set inside
                // one lock. A concurrent getter therefore never builds a wrapper from a stale core
                // value. Setting null stores null in the core and caches null as initialized.
                lock (_thisLock)
                {
                    CoreTableDescription.SpatialReference = value?.CoreSpatialReference;
                    _lazySpatialReference = value;
                    _lazySpatialReferenceInitialized = true;
                }
            }
        }

        /// <summary>
        /// The name of the table.
        /// </summary>
        public string TableName
        {
            get => CoreTableDescription.TableName;
            set => CoreTableDescription.TableName = value;
        }

        #region Nested Types

        /// <summary>
        /// Adapts the core field vector to an observable list of FieldDescription, converting items
        /// in both directions through CoreElement.
        /// </summary>
        private sealed class FieldDescriptionCollection : RuntimeObservableCollection<FieldDescription>
        {
            internal FieldDescriptionCollection(CoreVector options) : base(options, null, false)
            {
            }

            private protected sealed override CoreElement CreateElementFromInstance(FieldDescription element)
            {
                // Adding a FieldDescription stores its existing core field description in the
                // vector rather than a copy built here.
                return CoreElement.FromFieldDescription(element.CoreFieldDescription);
            }

            private protected sealed override FieldDescription CreateInstanceFromElementSync(CoreElement coreElement, System.Threading.SynchronizationContext context)
            {
                // Items read from the vector are wrapped again through
                // FieldDescription.CreateFromCore.
                return FieldDescription.CreateFromCore(coreElement.GetValueAsFieldDescription());
            }
        }

        #endregion Nested Types
    }
}
