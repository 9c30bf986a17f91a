/*
 * Orders CatalogItem objects by one field whose name is fixed at construction. The name is matched
 * without regard to case on every call. Text fields are compared through the supplied CompareInfo
 * and options, while dates are parsed from strings.
 */
namespace ESRI.ArcGIS.SearchCore
{
	using System.Collections;
	using System.Globalization;


	/////<summary>
	/////By a certain field sort Catalog Idem
	/////</summary>
	public class CIFieldComparer : IComparer
	{
		string sortFieldComparer; // the sort CatalogItem Field
		CompareInfo cmprInfo;     // the CompareInfo of CultureInfo  
		CompareOptions cmprOptions;
		#region CIFieldComparer  Member

		/// <summary>
		/// No arguments are checked here, so a null sortField or compareInfo fails only when
		/// Compare first runs.
		/// </summary>
		public CIFieldComparer(string sortField, CompareInfo compareInfo, CompareOptions compareOptions)
		{
			sortFieldComparer = sortField;
			cmprInfo = compareInfo;
			cmprOptions = compareOptions;
		}

		#endregion CIFieldComparer Member

		#region IComparer Member

		/////<summary>
		/////Method Compare
		/////</summary>
		/////<param name="x">Object</param>
		/////<param name="y">Object</param>
		/////<returns>int</returns>
		public int Compare(object x, object y)
		{
			CatalogItem catalogX;

			// Anything that is not a CatalogItem, null included, throws ArgumentException.
			if (x is CatalogItem)
			{
				catalogX = x as CatalogItem;
			}
			else
				throw new System.ArgumentException("Object is not of type CatalogItem.");

			CatalogItem catalogY;

			if (y is CatalogItem)
			{
				catalogY = y as CatalogItem;
			}
			else
				throw new System.ArgumentException("Object is not of type CatalogItem.");

			if (sortFieldComparer.ToLower() == ("Type".ToLower()))
			{
				return cmprInfo.Compare(catalogX.Type, catalogY.Type, cmprOptions);
			}
			else if (sortFieldComparer.ToLower() == ("Title".ToLower()))
			{
				return cmprInfo.Compare(catalogX.Title, catalogY.Title, cmprOptions);
			}
			else if (sortFieldComparer.ToLower() == ("SpatialReference".ToLower()))
			{
				// Only the text before the first semicolon is compared, so "A;B" is compared as
				// "A"; a null SpatialReference throws.
				string csName_X = catalogX.SpatialReference.Split(';')[0];
				string csName_Y = catalogY.SpatialReference.Split(';')[0];
				return cmprInfo.Compare(csName_X, csName_Y, cmprOptions);
			}
			else if (sortFieldComparer.ToLower() == ("DataLastModifiedTime".ToLower()))
			{
				// A null or empty date becomes DateTime.MaxValue, so undated items sort after
				// every dated one; text that Convert.ToDateTime cannot parse throws
				// FormatException.
				System.DateTime datetimeX = (string.IsNullOrEmpty(catalogX.Date) == true ? System.DateTime.MaxValue : System.Convert.ToDateTime(catalogX.Date));
				System.DateTime datetimeY = (string.IsNullOrEmpty(catalogY.Date) == true ? System.DateTime.MaxValue : System.Convert.ToDateTime(catalogY.Date));
				return datetimeX.CompareTo(datetimeY);
			}
			else
				return cmprInfo.Compare(catalogX.Type, catalogY.Type, cmprOptions);

		}

		#endregion IComparer Member
	}
}
