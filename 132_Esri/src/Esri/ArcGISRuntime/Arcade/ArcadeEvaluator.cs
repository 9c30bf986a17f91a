using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Arcade
{
    /// <summary>
    /// An evaluator for an Arcade expression.
    /// </summary>
    /// <remarks>
    /// <para>
    /// See the <a href = "https://developers.arcgis.com/arcade/reference/main_concepts/">Arcade specification</a> for details of the language.
    /// </para><para>
    /// If profile variables are used, then invoking <see cref="EvaluateAsync(IEnumerable{KeyValuePair{string, object?}})"/> may throw errors unless those features are supplied. See <see cref="ProfileVariablesUsed"/> for help with supplying required values before evaluation.
    /// </para><para>
    /// Evaluators can be created very easily with this class's static <see cref="CreateAsync(ArcadeExpression, ArcadeProfile)" /> function or <see cref="ArcadeExpression.CreateEvaluatorAsync(ArcadeProfile)" />. Both these functions create and load evaluators before returning them.
    /// </para>
    /// </remarks>
    public sealed partial class ArcadeEvaluator : ILoadable
    {
        /// <summary>
        /// Every member below delegates to this core evaluator.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreArcadeEvaluator CoreArcadeEvaluator { get; }
        // Loadable implementation
        private readonly LoadableObjectHandler<RuntimeCoreNet.GeneratedWrappers.CoreArcadeEvaluator> _loadHandler;

        // Lock object for synchronized read access to the fields below
        private readonly object _lock = new object();

        /// <summary>
        /// The events are wired only when the core is not yet Loaded, so an evaluator that is
        /// already loaded at construction never raises Loaded or LoadStatusChanged from this
        /// wrapper.
        /// </summary>
        private ArcadeEvaluator(RuntimeCoreNet.GeneratedWrappers.CoreArcadeEvaluator coreArcadeEvaluator)
        {
            CoreArcadeEvaluator = coreArcadeEvaluator;
            // Create the loadable wrapper
            _loadHandler = new LoadableObjectHandler<RuntimeCoreNet.GeneratedWrappers.CoreArcadeEvaluator>(CoreArcadeEvaluator, this);
            // If not loaded, subscribe to Loaded and LoadStatusChanged, forward the events
            if (CoreArcadeEvaluator.LoadStatus != RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus.Loaded)
            {
                _loadHandler.LoadEnded += (s, e) =>
                {
                    lock (_lock)
                    {
                        // Drops any ProfileVariablesUsed list read before loading finished, so the
                        // next read comes from the loaded core. This happens before Loaded is
                        // raised, so handlers already see the refreshed list.
                        _lazyProfileVariablesUsed = null!;
                    }
                    // Raised outside the lock, with this wrapper as sender rather than the
                    // handler.
                    Loaded?.Invoke(this, EventArgs.Empty);
                };

                // Re-raised with this wrapper as sender, so subscribers never see the internal
                // handler.
                _loadHandler.LoadStatusChanged += (s, e) => LoadStatusChanged?.Invoke(this, e);
            }
        }

        // The form CreateAsync builds the evaluator in: a core evaluator over the expression's core object and the profile.
        private ArcadeEvaluator(ArcadeExpression expression, ArcadeProfile profile)
            : this(new RuntimeCoreNet.GeneratedWrappers.CoreArcadeEvaluator((expression ?? throw new ArgumentNullException(nameof(expression))).CoreArcadeExpression, (RuntimeCoreNet.GeneratedWrappers.CoreArcadeProfile)profile))
        {
        }

        /// <summary>
        /// Null in gives null out; a non-null core always yields a non-null evaluator.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreArcadeEvaluator))]
        internal static ArcadeEvaluator? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreArcadeEvaluator? coreArcadeEvaluator)
        {
            if (coreArcadeEvaluator == null)
                return null;
            return new ArcadeEvaluator(coreArcadeEvaluator);
        }

        /// <summary>Creates and loads an evaluator for <paramref name="expression"/> with the specified <paramref name="profile"/>.</summary>
        public static async Task<ArcadeEvaluator> CreateAsync(ArcadeExpression expression, ArcadeProfile profile)
        {
            // The evaluator is returned only after its load has finished; an exception from
            // LoadAsync reaches the caller and no evaluator is returned.
            ArcadeEvaluator result = new ArcadeEvaluator(expression, profile);
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context.
            await result.LoadAsync().ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Raised when the expression evaluator is loaded.
        /// </summary>
        public event EventHandler<EventArgs>? Loaded;

        /// <summary>
        /// Raised when the loadable's <see cref="LoadStatus" /> has changed.
        /// </summary>
        /// <remarks>
        /// This event will be raised whenever an asynchronous operation changes LoadStatus,
        /// such as at the beginning and end of an asynchronous load call. This event will
        /// be raised when executing any of the methods for asynchronous operations provided
        /// by this class, such as LoadAsync and RetryLoadAsync.
        /// </remarks>
        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        /// <seealso cref="M:Esri.ArcGISRuntime.Arcade.ArcadeEvaluator.LoadAsync" />
        public void CancelLoad() => _loadHandler.CancelLoad();

        /// <summary>Loads this expression evaluator. Use LoadStatus to verify if the expression is loaded.</summary>
        /// <seealso cref="M:Esri.ArcGISRuntime.Arcade.ArcadeEvaluator.CancelLoad" />
        /// <seealso cref="M:Esri.ArcGISRuntime.Arcade.ArcadeEvaluator.RetryLoadAsync" />
        public Task LoadAsync() => _loadHandler.LoadAsync();

        /// <summary>
        /// Not yet documented.
        /// </summary>
        /// <seealso cref="M:Esri.ArcGISRuntime.Arcade.ArcadeEvaluator.LoadAsync" />
        public Task RetryLoadAsync() => _loadHandler.RetryLoadAsync();

        /// <summary>Evaluate this expression evaluator.</summary>
        public Task<ArcadeEvaluationResult> EvaluateAsync(IEnumerable<KeyValuePair<string, object?>> profileVariables)
        {
            // Rejected here so the exception names the parameter before the variables are
            // converted to the core dictionary.
            if (profileVariables == null)
                throw new ArgumentNullException(nameof(profileVariables));
            return CoreArcadeEvaluator.EvaluateAsync(profileVariables.ToCoreArcadeVariableDictionary()).AsTask<ArcadeEvaluationResult>()!;
        }

        /// <summary>
        /// Gets the collection of attributes from <paramref name="attributeNameSource"/> with the specified variable name.
        /// </summary>
        /// <remarks>
        /// This method is intended to be as general-purpose as possible, not requiring much knowledge about Arcade itself,
        /// simply allowing users to query the values of one more more attributes before evalation without requiring
        /// deep knowledge of the syntax.
        /// </remarks>
        public async Task<IReadOnlyList<string>> GetAttributesAsync(string variableName, FeatureTable attributeNameSource)
        {
            // A null source is rejected before CoreFeatureTable is read. variableName is passed to
            // the core unchecked.
            if (attributeNameSource == null)
                throw new ArgumentNullException(nameof(attributeNameSource));
            // The core returns an array, which is converted to a read-only string list after the
            // await.
            return (await CoreArcadeEvaluator.GetAttributesAsync(variableName, attributeNameSource.CoreFeatureTable).AsTask<RuntimeCoreNet.GeneratedWrappers.CoreArray>().ConfigureAwait(false)).AsReadOnlyListString()!;
        }

        /// <summary>
        /// Gets the collection of attributes from <paramref name="attributeNameSource"/> with the specified variable name.
        /// </summary>
        public async Task<IReadOnlyList<string>> GetAttributesAsync(string variableName, GeoElement attributeNameSource)
        {
            // A null element is rejected before ToCoreElement is called on it.
            if (attributeNameSource == null)
                throw new ArgumentNullException(nameof(attributeNameSource));
            return (await CoreArcadeEvaluator.GetAttributesAsync(variableName, attributeNameSource.ToCoreElement()).AsTask<RuntimeCoreNet.GeneratedWrappers.CoreArray>().ConfigureAwait(false)).AsReadOnlyListString()!;
        }

        /// <summary>
        /// The exception that occurred if the evaluator failed to load.
        /// </summary>
        public Exception? LoadError => _loadHandler.LoadError;

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public LoadStatus LoadStatus => _loadHandler.LoadStatus;

        // Lazy-loaded backing for property ProfileVariablesUsed
        private IReadOnlyList<string>? _lazyProfileVariablesUsed;

        /// <summary>Profile variable names that must have values or profiles in the case of Profiles for a successful <see cref="EvaluateAsync(IEnumerable{KeyValuePair{string, object?}})"/> call.</summary>
        /// <remarks>
        /// If any of these variables are not defined at evaluation time, the expression will fail.
        /// <para>This is a simple list of the variables found with search engine hints in the script. This list is best-effort and may not be comprehensive.</para>
        /// <para>See <a href = "https://developers.arcgis.com/arcade/reference/expressions_and_functions_overview/#validation">Arcade documentation</a> for details of variables. Additional details can be found at each profile's documentation.</para>
        /// </remarks>
        public IReadOnlyList<string> ProfileVariablesUsed => RuntimeLazy.GetNonNull(ref _lazyProfileVariablesUsed, _lock, CoreArcadeEvaluator, c => c.ProfileVariablesUsed.AsReadOnlyListString());

        /// <summary>
        /// Not yet documented.
        /// </summary>
        public bool IsStable => CoreArcadeEvaluator.IsStable;

        /// <summary>Profile to which the evaluator was constructed with.</summary>
        public ArcadeProfile Profile => (ArcadeProfile)CoreArcadeEvaluator.Profile;
    }
}
