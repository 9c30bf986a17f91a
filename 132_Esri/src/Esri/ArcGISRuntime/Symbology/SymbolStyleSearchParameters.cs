namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Holds parameters used when searching for symbols in a <see cref="SymbolStyle"/>.
    /// </summary>
    public class SymbolStyleSearchParameters
    {
        /// <summary>
        /// All state lives in this core object; every property reads and writes through it, so two
        /// wrappers over the same core object see each other's changes.
        /// </summary>
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreSymbolStyleSearchParameters _coreReference;
        /// <summary>
        /// Each string list is built on first access and then cached, so repeated reads return the
        /// same collection instance.
        /// </summary>
        private StringCollection? _categories;
        private StringCollection? _keys;
        private StringCollection? _names;
        private StringCollection? _symbolClasses;
        private StringCollection? _tags;
        internal RuntimeCoreNet.GeneratedWrappers.CoreSymbolStyleSearchParameters CoreSymbolStyleSearchParameters => _coreReference;
        // LOCK ORDER 0
        private readonly object _thisLock = new object();
        /// <summary>
        /// Private so that wrapping an existing core object goes through CreateFromCore, which maps
        /// a null core object to a null wrapper.
        /// </summary>
        private SymbolStyleSearchParameters(RuntimeCoreNet.GeneratedWrappers.CoreSymbolStyleSearchParameters coreParameters)
        {
            _coreReference = coreParameters;
        }

        /// <summary>
        /// The attribute tells the nullability analysis that a non-null argument always gives a
        /// non-null result.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreParameters))]
        internal static SymbolStyleSearchParameters? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSymbolStyleSearchParameters? coreParameters)
        {
            // A null core object yields null rather than a wrapper around nothing.
            if (coreParameters is null) { return null; }
            // Unlike the symbol wrappers, this makes a fresh wrapper on every call rather than
            // reusing one registered as the core object's owner.
            return new SymbolStyleSearchParameters(coreParameters);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolStyleSearchParameters"/> class.
        /// </summary>
        public SymbolStyleSearchParameters() : this (new RuntimeCoreNet.GeneratedWrappers.CoreSymbolStyleSearchParameters()) { }
        /// <summary>
        /// Gets or sets a list of categories in a <see cref="SymbolStyle"/> to search.
        /// Any symbol that has a category that matches at least one of these will be returned.
        /// </summary>
        /// <remarks>
        /// <para>Leave this list empty to list all symbols, regardless of their categories.</para>
        /// <para>Note that some styles have a hierarchical categorization structure - if the style this search
        /// is executed on has symbols with hierarchical categories, the categories that are included in
        /// this list must also be hierarchical to match. Styles downloaded from ArcGIS online do not typically
        /// use hierarchical categories.</para>
        /// </remarks>
        public System.Collections.Generic.IList<string> Categories => Internal.RuntimeLazy.GetNonNull(ref _categories, _thisLock, _coreReference,
            c => new StringCollection(c.Categories));

        /// <summary>
        /// Gets or sets a value indicating whether all categories in the <see cref="Categories"/> list must be included in a <see cref="SymbolStyle"/>
        /// symbol's categories to for it to be included in a search. </summary>
        /// <remarks>
        /// <para>Clear this property to return all symbols in a <see cref="SymbolStyle"/> that have any one of the categories
        /// in the <see cref="Categories"/> list.</para>
        /// </remarks>
        public bool CategoriesStrictlyMatch
        {
            // Not cached: the flag is read from the core object each time, so it always matches
            // what the search will use.
            get { return _coreReference.CategoriesStrictlyMatch; }
            set { _coreReference.CategoriesStrictlyMatch = value; }
        }

        /// <summary>
        /// Gets a value indicating if this search is empty, and will return all symbols in a given <see cref="SymbolStyle"/>.
        /// </summary>
        /// <remarks>
        /// <para>If a search has no lists containing constraints (<see cref="Categories"/>, <see cref="Keys"/>,
        /// <see cref="Names"/>, <see cref="SymbolClasses"/>, <see cref="Tags"/>, the search is considered empty.</para>
        /// </remarks>
        public bool IsEmpty => _coreReference.IsEmpty;

        /// <summary>
        /// Gets or sets a list of keys to search for in a <see cref="SymbolStyle"/>. Any symbol that has a key from
        /// this list will be returned.
        /// </summary>
        /// <remarks>
        /// Leave this list empty to list all symbols, regardless of their keys.
        /// </remarks>
        public System.Collections.Generic.IList<string> Keys => Internal.RuntimeLazy.GetNonNull(ref _keys, _thisLock, _coreReference,
            c => new StringCollection(c.Keys));

        /// <summary>
        /// Gets or sets a value indicating whether all keys in the <see cref="Keys"/> list must be included in a <see cref="SymbolStyle"/>
        /// symbol's key for it to be included in a search. 
        /// </summary>
        /// <remarks>
        /// <para>Clear this property to return all symbols in a <see cref="SymbolStyle"/> that have any one of the keys in
        /// the <see cref="Keys"/> list.</para>
        /// </remarks>
        public bool KeysStrictlyMatch
        {
            // Same pass-through as the categories flag; there is no change notification because
            // this class raises no property events.
            get { return _coreReference.KeysStrictlyMatch; }
            set { _coreReference.KeysStrictlyMatch = value; }
        }

        /// <summary>
        /// Gets or sets a list of names of symbols to search for in a <see cref="SymbolStyle"/>.
        /// Any symbol that has a name from this list will be returned.
        /// </summary>
        /// <remarks>
        /// Leave this list empty to list all symbols, regardless of their names.
        /// </remarks>
        public System.Collections.Generic.IList<string> Names => Internal.RuntimeLazy.GetNonNull(ref _names, _thisLock, _coreReference,
            c => new StringCollection(c.Names));

        /// <summary>
        /// Gets or sets a value indicating whether all names in the <see cref="Names"/> list must be included in a 
        /// <see cref="SymbolStyle"/> symbol's name for it to be included in a search.
        /// </summary>
        /// <remarks>
        /// Clear this property to return all symbols in a <see cref="SymbolStyle"/> that have any one of the names in
        /// the <see cref="Names"/> list.
        /// </remarks>
        public bool NamesStrictlyMatch
        {
            // Pass-through to the core flag, with no local state to keep in sync.
            get { return _coreReference.NamesStrictlyMatch; }
            set { _coreReference.NamesStrictlyMatch = value; }
        }

        /// <summary>
        /// Gets or sets a list of symbol classes to search for in a <see cref="SymbolStyle"/>.
        /// Any symbol that has a class matching at least one from this list will be returned.
        /// </summary>
        /// <remarks>
        /// Leave this list empty to list all symbols, regardless of their classes.
        /// </remarks>
        public System.Collections.Generic.IList<string> SymbolClasses => Internal.RuntimeLazy.GetNonNull(ref _symbolClasses, _thisLock, _coreReference,
            c => new StringCollection(c.SymbolClasses));

        /// <summary>
        /// Gets or sets a value indicating whether all classes in the <see cref="SymbolClasses"/> list must be included in a 
        /// <see cref="SymbolStyle"/> symbol's classes for it to be included in a search. 
        /// </summary>
        /// <remarks>
        /// Clear this property to return all symbols in a <see cref="SymbolStyle"/> that have any one of the classes in
        /// the <see cref="SymbolClasses"/> list.
        /// </remarks>
        public bool SymbolClassesStrictlyMatch
        {
            // Pass-through to the core flag, with no local state to keep in sync.
            get { return _coreReference.SymbolClassesStrictlyMatch; }
            set { _coreReference.SymbolClassesStrictlyMatch = value; }
        }

        /// <summary>
        /// Gets or sets a list of tags to search for or a <see cref="SymbolStyle"/>.
        /// Any symbol that has a tag matching at least one from this list will be returned.
        /// </summary>
        /// <remarks>
        /// Leave this list empty to list all symbols, regardless of their tags.
        /// </remarks>
        public System.Collections.Generic.IList<string> Tags => Internal.RuntimeLazy.GetNonNull(ref _tags, _thisLock, _coreReference,
            c => new StringCollection(c.Tags));

        /// <summary>
        /// Gets or sets a value indicating whether all tags in the <see cref="Tags"/> list must be included in a 
        /// <see cref="SymbolStyle"/> symbol's tags for it to be included in a search. 
        /// </summary>
        /// <remarks>
        /// Clear this property to return all symbols in a <see cref="SymbolStyle"/> that have any one of the tags in
        /// the <see cref="Tags"/> list.
        /// </remarks>
        public bool TagsStrictlyMatch
        {
            // Pass-through to the core flag, with no local state to keep in sync.
            get { return _coreReference.TagsStrictlyMatch; }
            set { _coreReference.TagsStrictlyMatch = value; }
        }
    }
}
