using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping;

/// <summary>
/// Class that defines a table join dynamic sublayer source.
/// </summary>
/// <remarks>
/// <para>Learn more about <c>Updating a Map at Runtime</c> in the <c>Map</c> topic.</para>
/// </remarks>
public sealed class TableJoinSublayerSource : SublayerSource
{
    #region Private fields

    // Reference to the underlying Core object.
    private readonly CoreTableJoinSublayerSource _coreReference;

    // Lazy backing field for LeftSublayerSource.
    private SublayerSource? _lazyLeftSublayerSource;

    // Lazy backing field for RightSublayerSource.
    private SublayerSource? _lazyRightSublayerSource;

    // Lock object to ensure thread safe for lazy initialization.
    private readonly object _thisLock = new object();

    #endregion Private fields

    #region Constructor

    // Private constructor.
    private TableJoinSublayerSource(CoreTableJoinSublayerSource coreReference) : base(coreReference)
    {
        // Kept typed so join members are read straight from the core. Each side is wrapped on
        // first access, once, under _thisLock. A side that is itself a join gets its own wrapper
        // with its own cache.
        _coreReference = coreReference;
    }

    /// <summary>
    /// Declares that a non-null core always produces a non-null source, so callers holding a core
    /// need no null check on the result.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreSublayerSource))]
    internal static TableJoinSublayerSource? CreateFromCore(CoreTableJoinSublayerSource? coreSublayerSource)
    {
        // Each call builds a fresh wrapper, so two calls on the same core give distinct objects
        // with separate lazy caches for their left and right sides.
        return coreSublayerSource == null ? null : new TableJoinSublayerSource(coreSublayerSource);
    }

    #endregion Constructor

    /// <summary>
    /// Gets the source of the table being joined to.
    /// </summary>
    /// <remarks>
    /// The type of the returned <see cref="SublayerSource"/> will be <see cref="TableSublayerSource"/> if
    /// the side of the join being returned is a table, or <see cref="TableJoinSublayerSource"/> if the side
    /// of the join is another join.
    /// </remarks>
    /// <seealso cref="RightSublayerSource" />
    public SublayerSource LeftSublayerSource => RuntimeLazy.GetNonNull(ref _lazyLeftSublayerSource, _thisLock, _coreReference, c => SublayerSource.CreateFromCore(c.LeftSublayerSource));

    /// <summary>
    /// Gets the source of the joined table.
    /// </summary>
    /// <remarks>
    /// The type of the returned <see cref="SublayerSource"/> will be <see cref="TableSublayerSource"/> if
    /// the side of the join being returned is a table, or <see cref="TableJoinSublayerSource"/> if the side
    /// of the join is another join.
    /// </remarks>
    /// <seealso cref="LeftSublayerSource" />
    public SublayerSource RightSublayerSource => RuntimeLazy.GetNonNull(ref _lazyRightSublayerSource, _thisLock, _coreReference, c => SublayerSource.CreateFromCore(c.RightSublayerSource));

    /// <summary>
    /// Gets the foreign key field name in the <see cref="LeftSublayerSource"/>.
    /// </summary>
    /// <seealso cref="RightFieldName" />
    public string LeftFieldName => _coreReference.LeftFieldName;

    /// <summary>
    /// Gets the primary key field name in the <see cref="RightSublayerSource"/>.
    /// </summary>
    /// <seealso cref="LeftFieldName" />
    public string RightFieldName => _coreReference.RightFieldName;

    /// <summary>
    /// Gets the join type.
    /// </summary>
    /// <remarks>
    /// The <see cref="JoinType.Inner"/> mode includes features which have matching values in
    /// both tables. The <see cref="JoinType.LeftOuter"/> mode will return all data available in
    /// the <see cref="LeftSublayerSource"/> regardless of whether matches are found in the <see cref="RightSublayerSource"/>.
    /// </remarks>
    public JoinType JoinType => (JoinType)_coreReference.JoinType;
}
