/*
 * Declares how to set up an element name from a table, category ID, element ID and name.
 */
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
	public interface IEditStoredElementName
	{
		void Initialize(ITable ipTable, int lngCategory_ID, int lngElement_ID, string strElementName);
		ITable ElementsTable{set; get;}
	}
}
