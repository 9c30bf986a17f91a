using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.Arcade
{
    /// <summary>An Arcade expression evaluation result.</summary>
    public sealed class ArcadeEvaluationResult
    {
        internal RuntimeCoreNet.GeneratedWrappers.CoreArcadeEvaluationResult CoreArcadeEvaluationResult { get; }

        /// <summary>
        /// Private, so every instance comes through CreateFromCore and always wraps a non-null core
        /// result.
        /// </summary>
        private ArcadeEvaluationResult(RuntimeCoreNet.GeneratedWrappers.CoreArcadeEvaluationResult coreArcadeEvaluationResult)
        {
            CoreArcadeEvaluationResult = coreArcadeEvaluationResult;
        }

        /// <summary>
        /// Null in gives null out; for a non-null core result the return is never null.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreArcadeEvaluationResult))]
        internal static ArcadeEvaluationResult? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreArcadeEvaluationResult? coreArcadeEvaluationResult)
        {
            if (coreArcadeEvaluationResult == null)
                return null;
            return new ArcadeEvaluationResult(coreArcadeEvaluationResult);
        }

        /// <summary>Attempts to cast the result of a calculation to one of the supported types, throws an exception if that fails.</summary>
        /// <param name="type">The type the Arcade expression is to return as.</param>
        public object? CastTo(ArcadeExpressionReturnType type) => CoreArcadeEvaluationResult.CastTo((RuntimeCoreNet.GeneratedWrappers.CoreArcadeExpressionReturnType)type).GetValueAsObject(true);

        /// <summary>Indicates if this is the same result as another.</summary>
        /// <remarks>This may have false-negative results if results are returned with differing dedicated return types.</remarks>
        public bool IsEqual(ArcadeEvaluationResult? other)
        {
            // A null other returns false instead of handing a null core to IsEqual.
            if (other == null)
                return false;
            return CoreArcadeEvaluationResult.IsEqual(other.CoreArcadeEvaluationResult);
        }

        /// <summary>The dynamically typed result of an Arcade evaluation expression.</summary>
        public object? Result
        {
            get
            {
                // Read from the core on every access; nothing is cached in this wrapper.
                var coreResult = CoreArcadeEvaluationResult.Result;
                // A missing core value maps to null instead of calling GetValueAsObject on it.
                if (coreResult == null)
                    return null;
                return coreResult.GetValueAsObject(true);
            }
        }
    }
}
