/*
 * Declares what a solution must offer: a name, its own ID and an indexed list of products that can
 * be added, cleared or deleted by ID. Initialize and Update take the geodatabase table to work on,
 * and ISolutionNode carries one solution.
 */
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
	public interface ISolution
	{
		string get_Name();
		void put_Name(string strName);

		int get_ID();

		void Update(ITable ipTable);

		int get_ProductCount();

		IProduct GetProductByIndex(int intIndex);

		IProduct AddProduct(string strName, int lngSolution_ID);

		void ClearProducts(ITable ipTable);

		void DeleteProduct(int lngProduct_ID, ITable ipTable);

		void Initialize(ITable ipTable, int lngSolution_ID);
	}

	public interface ISolutionNode
	{
		ISolution Solution {set; get;}
	}
}
