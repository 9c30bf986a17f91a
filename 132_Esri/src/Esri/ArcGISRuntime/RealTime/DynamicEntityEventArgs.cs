/*
 * Wraps a core dynamic-entity info object as event arguments. CreateFromCore turns a null core
 * object into null. The DynamicEntity wrapper is built from the core info on first read and then
 * kept in a field.
 */
using System;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime
{
    public sealed class DynamicEntityEventArgs: EventArgs
    {
        private DynamicEntity? _lazyDynamicEntity;

        internal CoreDynamicEntityInfo CoreDynamicEntityInfo { get; }

        private DynamicEntityEventArgs(CoreDynamicEntityInfo coreDynamicEntityInfo)
        {
            CoreDynamicEntityInfo = coreDynamicEntityInfo;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreDynamicEntityInfo")]
        internal static DynamicEntityEventArgs? CreateFromCore(CoreDynamicEntityInfo? coreDynamicEntityInfo)
        {
            return coreDynamicEntityInfo is null ? null : new DynamicEntityEventArgs(coreDynamicEntityInfo);
        }

        public DynamicEntity DynamicEntity
        {
            // Uses the unlocked lazy helper, so this class keeps no lock object of its own.
            get { return RuntimeLazy.GetNonNullUnlocked(ref _lazyDynamicEntity, CoreDynamicEntityInfo, (c) => DynamicEntity.CreateFromCore(c.DynamicEntity)); }
        }
    }
}
