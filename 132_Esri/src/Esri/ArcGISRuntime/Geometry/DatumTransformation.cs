using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>Represents a mathematical formula used to transform coordinate locations between two spatial references.</summary>
    public abstract class DatumTransformation
    {
        /// <summary>
        /// This lock is private protected so derived transformations can share it. It is the lock
        /// handed to RuntimeLazy.Get for both spatial reference properties.
        /// </summary>
        private protected readonly object _thisLock = new object();
        private readonly CoreDatumTransformation _coreReference;

        internal CoreDatumTransformation CoreDatumTransformation => _coreReference;

        // lazy constructed properties

        private SpatialReference _lazyInputSpatialReference;
        /// <summary>
        /// Each lazy value has its own flag, passed to RuntimeLazy.Get together with the field.
        /// </summary>
        private bool _lazyInputSpatialReferenceInitialized;

        private SpatialReference _lazyOutputSpatialReference;
        private bool _lazyOutputSpatialReferenceInitialized;

        /// <summary>
        /// An internal constructor on an abstract class means only this assembly can derive from
        /// it. The core reference is stored without a null check.
        /// </summary>
        internal DatumTransformation(CoreDatumTransformation coreDatumTransformation)
        {
            _coreReference = coreDatumTransformation;
        }

        [return: NotNullIfNotNull(nameof(coreDatumTransformation))]
        internal static DatumTransformation? CreateFromCore(CoreDatumTransformation? coreDatumTransformation)
        {
            // A null core yields null, which is what the NotNullIfNotNull attribute promises
            // callers.
            if (coreDatumTransformation == null) return null;

            // Dispatch goes by the core subtype, so the wrapper always matches the core's concrete
            // kind. Any core subtype other than these two throws NotSupportedException.
            if (coreDatumTransformation is CoreGeographicTransformation geographicTransformation)
                return GeographicTransformation.CreateFromCore(geographicTransformation);

            else if (coreDatumTransformation is CoreHorizontalVerticalTransformation horizontalVerticalTransformation)
                return HorizontalVerticalTransformation.CreateFromCore(horizontalVerticalTransformation);

            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// The spatial reference which defines the input coordinate values for the transformation.
        /// </summary>
        public SpatialReference InputSpatialReference
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyInputSpatialReference, ref _lazyInputSpatialReferenceInitialized, _thisLock, CoreDatumTransformation,
                    (c) =>
                    {
                        return SpatialReference.CreateFromCore(c.InputSpatialReference);
                    });
            }
        }

        /// <summary>
        /// The spatial reference which defines the output coordinate values of the transformation.
        /// </summary>
        public SpatialReference OutputSpatialReference
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyOutputSpatialReference, ref _lazyOutputSpatialReferenceInitialized, _thisLock, CoreDatumTransformation,
                    (c) =>
                    {
                        return SpatialReference.CreateFromCore(c.OutputSpatialReference);
                    });
            }
        }

        /// <summary>
        /// Whether the projection engine files for the datum transformation itself, input spatial reference, or output spatial reference are missing.
        /// </summary>
        /// <remarks>
        /// Projection transformations require an associated projection engine be loaded to perform cooordinate transformations.
        /// If the engine files are missing they cannot be downloaded or used.
        /// </remarks>
        public bool IsMissingProjectionEngineFiles => _coreReference.IsMissingProjectionEngineFiles;

        /// <summary>
        /// A human-readable name for the datum transformation.
        /// </summary>
        public string Name => _coreReference.Name;

        /// <summary>
        /// Gets the datum transformation in the reverse direction described by the current transformation.
        /// </summary>
        /// <returns>New datum transformation in the reverse direction.</returns>
        /// <remarks>
        /// The coordinate values in the <see cref="InputSpatialReference" /> of the transformation are transformed to coordinate values in the <see cref="OutputSpatialReference" /> of the transformation.
        /// Bound values respect the parameter constraints with respect to the reverse direction, and any applicable variable parameters are replaced in the reversed direction.
        /// Inverting an already inverted datum transformation returns the original datum transformation.
        /// </remarks>
        public DatumTransformation GetInverse()
        {
            // The inverse is re-wrapped through CreateFromCore, so it gets the wrapper type
            // matching its own core subtype.
            return CreateFromCore(_coreReference.GetInverse());
        }

        /// <summary>
        /// Uses value semantics to determine whether this object and another <see cref="DatumTransformation" /> reference the same content.
        /// </summary>
        /// <param name="rightDatumTransformation">Datum transformation to compare to the current datum transformation.</param>
        /// <returns>True if the two datum transformations have the same content, false otherwise.</returns>
        public bool IsEqual([NotNullWhen(true)] DatumTransformation? rightDatumTransformation)
        {
            // A null argument returns false without touching the core. Otherwise equality is
            // decided by the core objects' content, not by wrapper identity. NotNullWhen(true)
            // lets callers skip a null check after a true result.
            return rightDatumTransformation != null && _coreReference.IsEqual(rightDatumTransformation.CoreDatumTransformation);
        }
    }
}
