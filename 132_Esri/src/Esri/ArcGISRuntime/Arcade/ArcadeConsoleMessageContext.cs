/*
 * Wraps a core console-message context and exposes its profile variable information and its Arcade
 * profile. Instances are created only through CreateFromCore, which maps a null core object to
 * null. Information passes its backing field, a lock and a conversion from the core dictionary to
 * RuntimeLazy.GetNonNull. Profile casts the core profile value to the public enum on every read.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Arcade
{
    /// <summary>Additional information about the context of an <see cref="ArcadeConsoleMessageEventArgs"/> object.</summary>
    public sealed class ArcadeConsoleMessageContext
    {
        // Internal members
        internal RuntimeCoreNet.GeneratedWrappers.CoreArcadeConsoleMessageContext CoreArcadeConsoleMessageContext { get; }

        private ArcadeConsoleMessageContext(RuntimeCoreNet.GeneratedWrappers.CoreArcadeConsoleMessageContext coreArcadeConsoleMessageContext)
        {
            CoreArcadeConsoleMessageContext = coreArcadeConsoleMessageContext;
        }

        /// <summary>
        /// Tells nullable analysis that a non-null core context always yields a non-null wrapper,
        /// matching the null check below.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(context))]
        internal static ArcadeConsoleMessageContext? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreArcadeConsoleMessageContext? context)
        {
            if (context == null)
                return null;
            return new ArcadeConsoleMessageContext(context);
        }

        // Public members

        private readonly object _thisLock = new object();

        /// <summary>
        /// Backing field for Information, passed by reference with _thisLock to
        /// RuntimeLazy.GetNonNull.
        /// </summary>
        private IReadOnlyDictionary<string, string>? _information;

        /// <summary>The profile variables in play when the console message was generated.</summary>
        public IReadOnlyDictionary<string, string> Information => RuntimeLazy.GetNonNull(ref _information, _thisLock, CoreArcadeConsoleMessageContext, c => c.Information.AsReadOnlyStringStringDictionary());

        /// <summary>The ArcGISProfile of the expression being evaluated.</summary>
        public ArcadeProfile Profile => (ArcadeProfile)CoreArcadeConsoleMessageContext.Profile;

    }
}
