using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;
namespace ESRI.ArcGISExplorer.Data
{

	/// <summary>
	/// This object should not be created directly (the constructor property will never return a new
	/// instance of this object). Instances of this object are created say by accessing 
	/// </summary>
	/// <example>
	/// CodedValueDomain codedValueDomain = field.Domain as CodedValueDomain;
	/// if ( codedValueDomain != null) 
	/// 	{
	///         string domainAlias       = codedValueDomain.DomainAlias;   
	///         string domainDescription = codedValueDomain.DomainDescription;  
	///         string domainName        = codedValueDomain.DomainName; 
	///         string codedName         = codedValueDomain.GetCodedName(of some object);
	///         object codedValue        = codedValueDomain.GetValue(of some string);
	///         SortedList&lt;object, string&gt; codedValuePairs = codedValueDomain.GetCodedValuePairs(); 
	/// }
	/// </example>
	public sealed partial class CodedValueDomain : Domain
	{
		private CodedValueDomain()
		{
						// Only here to make this method no longer a compiler generated constructor.
		}
		private unsafe global::esriGeoDatabase.ICodedValueDomain* _pwFieldICodedValueDomain;
		/// <summary>
		/// Filled lazily by CodedValues and kept for the life of the wrapper; it is not rebuilt
		/// when the native domain changes.
		/// </summary>
		private System.Collections.Generic.SortedList<object, string> _codedValues;
		internal unsafe CodedValueDomain(global::IUnknown* pUnk)
			: base(pUnk)
		{
			_domainType = DomainType.CodedValue;
		}

		/// <summary>
		/// Gets the native ICodedValueDomain from the native ArcGIS library
		/// </summary>
		[InternalUseOnly]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal unsafe global::esriGeoDatabase.ICodedValueDomain* GetICodedValueDomain()
		{
			return _pwICodedValueDomain;
		}

		/// <summary>
		/// Returns the coded name for the given value. If name or value are not found in the
		/// domain wrapper throws an exception.
		/// </summary>
		/// <param name="value">Coded value</param>
		/// <returns>Coded name</returns>
		public unsafe string GetCodedName(object value)
		{
			string codedName = null;
			System.Collections.Generic.SortedList<object, string> codedValues = null;
			codedName = (default(string));
			EntryPoint();
			codedValues = CodedValues;
			// An empty string is returned, rather than an exception, when no ICodedValueDomain
			// pointer is held.
			codedName = string.Empty;
			if (_pwICodedValueDomain != default(global::esriGeoDatabase.ICodedValueDomain*))
			{
				// Lookup uses the SortedList key comparison, so the value must match the stored
				// key type; an int 1 will not find a stored short 1, for example.
				if (!codedValues.ContainsKey(value))
				{
					throw new ExplorerException((string.Format("Value {0} not found in domain {1}", value.ToString(), this.Name)));
				}
				codedName = (codedValues[value]);
			}
			return codedName;
		}

		/// <summary>
		/// Returns the coded value for the given name. If name or value are not found in the
		/// domain wrapper throws an exception.
		/// </summary>
		/// <param name="name">Coded name</param>
		/// <returns>Coded value</returns>
		public unsafe object GetValue(string name)
		{
			object returnValue = null;
			System.Collections.Generic.SortedList<object, string> codedValues = null;
			returnValue = (default(object));
			EntryPoint();
			codedValues = CodedValues;
			returnValue = (default(object));
			int idx;
			if (_pwICodedValueDomain != default(global::esriGeoDatabase.ICodedValueDomain*))
			{
				// Searches the names linearly and returns the first match, so with duplicate names
				// the code with the lowest sort position wins.
				idx = codedValues.IndexOfValue(name);
				if (idx == -1)
				{
					throw new ExplorerException((string.Format("Code {0} not found in domain {1}", name, this.Name)));
				}
				returnValue = (codedValues.Keys[idx]);
			}
			return returnValue;
		}

		/// <summary>
		/// Returns a sorted list of all coded pairs for the domain.
		/// </summary>
		/// <returns>Sorted list of all coded pairs for the domain</returns>
		public System.Collections.Generic.SortedList<object, string> GetCodedValuePairs()
		{
			// The cached list itself is returned, so callers changing it change what GetCodedName
			// and GetValue see.
			return CodedValues;
		}

		internal sealed override void Construct()
		{
			throw new ExplorerException("Coded Value Domain is null");
		}

		private System.Collections.Generic.SortedList<object, string> CodedValues
		{
			get
			{
				if (_codedValues == default(System.Collections.Generic.SortedList<object, string>))
				{
					// The empty list is stored before it is populated, so a failure while
					// populating leaves a partly filled list that is never rebuilt.
					_codedValues = (new System.Collections.Generic.SortedList<object, string>());
					PopulateCodeToValueMap();
				}
				return _codedValues;
			}
		}
	}
}
