/*
 * Declares what a category must offer: a name, its own ID and its owning product's ID, plus an
 * indexed list of stored elements that can be added, read and deleted. The table-taking methods
 * act on a geodatabase table, and ICategoryNode carries one category.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
	public interface ICategory
	{
		void put_Name(string strName);

		int get_ElementCount();

		int get_ID();

		void put_ProductID(int lngProduct_ID);

		int get_ProductID();

		void ClearElements(ITable ipTable);

		void Update(ITable ipTable);

		/// <summary>
		/// The new element gets its category ID from the caller, not from this category.
		/// </summary>
		IStoredElement AddElement(string strName, int lngCategory_ID, string strDescription);

		IStoredElement GetElementByIndex(int intIndex);

		IName GetElementNameByIndex(int intIndex);

		string get_Name();

		void DeleteElement(int lngStoredElement_ID, ITable ipTable);

		void Initialize(ITable ipTable, int lngCategory_ID);
	}


	public interface ICategoryNode
	{
		ICategory Category {set; get;}
	}
}
