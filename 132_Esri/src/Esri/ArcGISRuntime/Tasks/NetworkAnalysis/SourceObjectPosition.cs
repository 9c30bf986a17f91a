/*
 * Wraps a core record holding a source index, an object id and a position. It is either built from
 * those three values or adopted from an existing core object. Every property reads and writes the
 * core object directly with no caching, so changes made through the wrapper are seen by anything
 * else holding the same core object.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    public sealed class SourceObjectPosition
    {
        #region Properties

        private readonly RuntimeCoreNet.GeneratedWrappers.CoreSourceObjectPosition _coreReference;
        internal RuntimeCoreNet.GeneratedWrappers.CoreSourceObjectPosition CoreSourceObjectPosition => _coreReference;

        #endregion Properties

        #region Constructors

        private SourceObjectPosition(RuntimeCoreNet.GeneratedWrappers.CoreSourceObjectPosition coreSourceObjectPosition)
        {
            _coreReference = coreSourceObjectPosition;
        }

        [return: NotNullIfNotNull("coreSourceObjectPosition")]
        internal static SourceObjectPosition? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSourceObjectPosition? coreSourceObjectPosition)
        {
            if (coreSourceObjectPosition is null) return null;
            return new SourceObjectPosition(coreSourceObjectPosition);
        }

        /// <summary>
        /// Builds a new core object from the three values and passes it to the private constructor,
        /// so public and internal creation share one path.
        /// </summary>
        public SourceObjectPosition(int sourceIndex, long sourceOid, double position) : this(new RuntimeCoreNet.GeneratedWrappers.CoreSourceObjectPosition(sourceIndex, sourceOid, position)) { }

        #endregion Constructors

        
        #region Public API

        public double Position { get => CoreSourceObjectPosition.Position; set => CoreSourceObjectPosition.Position = value; }

        public int SourceIndex { get => CoreSourceObjectPosition.SourceIndex; set => CoreSourceObjectPosition.SourceIndex = value; }

        public long SourceObjectId { get => CoreSourceObjectPosition.SourceObjectId; set => CoreSourceObjectPosition.SourceObjectId = value; }


        #endregion Properties
    }
}
