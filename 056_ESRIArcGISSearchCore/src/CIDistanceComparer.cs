/*
 * Orders CatalogItem objects by ascending Distance for sorts that take a non-generic IComparer,
 * such as ArrayList.Sort.
 */
namespace ESRI.ArcGIS.SearchCore
{
	using System.Collections;


	/////<summary>
	/////By Catalog Item's Distence to Sort
	/////</summary>
	public class CIDistanceComparer : IComparer
	{
		#region CIDistanceComparer Member

		public CIDistanceComparer()
		{
		}

		#endregion CIDistanceComparer Member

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

			// Anything that is not a CatalogItem, null included, throws ArgumentException instead
			// of being ordered.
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

			// A negative result when x has the smaller Distance places nearer items first.
			return catalogX.Distance.CompareTo(catalogY.Distance);

		}

		#endregion IComparer Member
	}
}
