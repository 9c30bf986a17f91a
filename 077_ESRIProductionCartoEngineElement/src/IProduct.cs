/*
 * Declares what a product must offer: a name, its own ID and its owning solution's ID, plus an
 * indexed list of categories that can be added, cleared or deleted by ID. The table-taking methods
 * act on a geodatabase table, and IProductNode carries one product.
 */
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
	public interface IProduct
	{
		string get_Name();
		void put_Name(string strName);

		void put_SolutionID(int lngSolutionID);
		int get_SolutionID();

		int get_ID();

		void Update(ITable ipTable);

		int get_CategoryCount();

		ICategory GetCategoryByIndex(int intIndex);

		ICategory AddCategory(string strName, int lngProduct_ID);

		void ClearCategories(ITable ipTable);

		void DeleteCategory(int lngCateogry_ID, ITable ipTable);

		void Initialize(ITable ipTable, int lngProduct_ID);
	}

	public interface IProductNode
	{
		IProduct Product {set; get;}
	}
}
