using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;
namespace ESRI.ArcGISExplorer.Data
{

	/// <summary>
	/// This object should not be created directly (the constructor property will never return a new
	/// instance of this object). Instances of this object are created say by accessing 
	/// </summary>
	/// <example>
	/// RangeDomain rangeDomain = field.Domain as RangeDomain;
	/// if ( rangeDomain != null)
	/// 	{
	///        string domainAlias     = rangeDomain.DomainAlias;   
	///        string domainDescription = rangeDomain.DomainDescription;  
	///        string domainName = rangeDomain.DomainName; 
	///        double domainMinValue = rangeDomain.DomainMinValue; 
	///        double domainMaxValue = rangeDomain.DomainMaxValue; 
	/// }
	/// </example>
	public sealed partial class RangeDomain : Domain
	{
		private RangeDomain()
		{
						// Only here to make this method no longer a compiler generated constructor.
		}
		private unsafe global::esriGeoDatabase.IRangeDomain* _pwFieldIRangeDomain;
		internal unsafe RangeDomain(global::IUnknown* pUnk)
			: base(pUnk)
		{
			// The type is set after the base constructor has already attached the pointer.
			_domainType = DomainType.Range;
		}

		/// <summary>
		/// Gets the native IRangeDomain from the native ArcGIS library
		/// </summary>
		[InternalUseOnly]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal unsafe global::esriGeoDatabase.IRangeDomain* GetIRangeDomain()
		{
			return _pwIRangeDomain;
		}

		/// <summary>
		/// A range domain cannot be built lazily; reaching this means no IUnknown was attached.
		/// </summary>
		internal sealed override void Construct()
		{
			throw new InternalException("Range Domain is null");
		}
	}
}
