using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime
{
    public sealed class ArcadeExpression
    {
        /// <summary>
        /// Every public member reads from or delegates to this native object, so it is set once in
        /// the constructor and never replaced.
        /// </summary>
        private readonly CoreArcadeExpression _coreReference;
        internal CoreArcadeExpression CoreArcadeExpression { get { return _coreReference; } }
        #region Dedicated initializers and constructors

        /// <summary>
        /// Guards the one-time creation of the lazy JSON dictionaries so concurrent readers of
        /// UnknownJson or UnsupportedJson share a single instance.
        /// </summary>
        private readonly object _thisLock = new object();

        // lazy members
        private RuntimeStringObjectDictionary? _unknownJson;
        private RuntimeStringObjectDictionary? _unsupportedJson;
        #endregion

        /// <summary>
        /// Only wraps an existing native object; the public constructors create that object first
        /// and chain here.
        /// </summary>
        private ArcadeExpression(CoreArcadeExpression coreArcadeExpression)
        {
            _coreReference = coreArcadeExpression;
        }

        /// <summary>
        /// Lets callers that pass a non-null native object skip a null check on the result, while a
        /// null input maps to a null wrapper.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreArcadeExpression))]
        internal static ArcadeExpression? CreateFromCore(CoreArcadeExpression? coreArcadeExpression)
        {
            if (coreArcadeExpression != null)
            {
                return new ArcadeExpression(coreArcadeExpression);
            }
            return null;
        }

        /// <summary>
        /// Creates an ArcadeExpression object with the given expression.
        /// </summary>
        public ArcadeExpression(string expression)
            : this(new CoreArcadeExpression(expression))
        {
        }

        /// <summary>
        /// Creates an ArcadeExpression object with the given expression, title, and name.
        /// </summary>
        public ArcadeExpression(string expression, string title, string name)
            : this(new CoreArcadeExpression(expression, title, name))
        {
        }

        /// <summary>
        /// Creates an ArcadeExpression object with the given expression, title, name, and return type.
        /// </summary>
        public ArcadeExpression(string expression, string title, string name, ArcadeExpressionReturnType returnType)
            : this(new CoreArcadeExpression(expression, title, name, (CoreArcadeExpressionReturnType)ValidateReturnType(returnType)))
        {
        }

        /// <summary>
        /// Runs inside the constructor chain, before the native object is built, so a rejected
        /// return type never creates a native expression.
        /// </summary>
        private static ArcadeExpressionReturnType ValidateReturnType(ArcadeExpressionReturnType type)
        {
            // TimestampOffset is accepted only when the environment flag enables it; every other
            // return type passes through unchanged.
            if (type == ArcadeExpressionReturnType.TimestampOffset && !ArcGISRuntimeEnvironment.EnableTimestampOffsetSupport)
            {
                throw Internal.DateUtils.TimestampNotSupportedException();
            }
            return type;
        }

        /// <summary>
        /// Gets the Arcade expression string.
        /// </summary>
        public String Expression => CoreArcadeExpression.Expression;

        /// <summary>
        /// Gets the title of the ArcadeExpression.
        /// </summary>
        public String Title => CoreArcadeExpression.Title;

        /// <summary>
        /// Gets the name of the ArcadeExpression.
        /// </summary>
        public String Name => CoreArcadeExpression.Name;

        /// <summary>
        /// Gets the ArcadeExpression return type.
        /// </summary>
        public ArcadeExpressionReturnType ReturnType => (ArcadeExpressionReturnType)CoreArcadeExpression.ReturnType;

        /// <summary>
        /// Determines whether the specified object is logically equal to the current ArcadeExpression.
        /// </summary> 
        public bool Equals([NotNullWhen(true)] ArcadeExpression? otherArcadeExpression)
        {
            // Null is never equal; otherwise equality is decided by the native objects, not by
            // comparing the managed wrappers.
            if (otherArcadeExpression == null)
            {
                return false;
            }

            return _coreReference.IsEqual(otherArcadeExpression.CoreArcadeExpression);
        }

        #region Additonal JSON accessor properties

        /// <summary>
        /// Gets a property bag containing any unrecognized JSON properties from this object's JSON.
        /// </summary>
        [Obsolete("Use ToJson() to get all the object's JSON data.")]
        public IReadOnlyDictionary<string, object> UnknownJson
            => RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, _coreReference,
            c => new RuntimeStringObjectDictionary(c.UnknownJSON, isReadOnly: true));

        /// <summary>
        /// Gets a property bag containing any JSON properties that were recognized but not supported by the ArcGIS Maps SDK for .NET from this object's JSON.
        /// </summary>
        [Obsolete("Use ToJson() to get all the object's JSON data.")]
        public IReadOnlyDictionary<string, object> UnsupportedJson
            => RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, _coreReference,
            c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, isReadOnly: true));
        #endregion

        /// <summary>
        /// Creates an <see cref="ArcadeExpression"/> instance from JSON.
        /// </summary>
        public static ArcadeExpression? FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json) => CreateFromCore(CoreArcadeExpression.FromJSON(json ?? throw new ArgumentNullException(nameof(json))));

        /// <summary>
        /// Converts the <see cref="ArcadeExpression"/> to a JSON representation.
        /// </summary>
        public string ToJson() => _coreReference.ToJSON();
    }
}
