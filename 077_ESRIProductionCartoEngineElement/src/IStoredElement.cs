/*
 * Declares what a stored element must offer: readable and writable name, category ID, description,
 * map element, units, GUID, increment and editor, plus read-only ID and dates. It is set up from a
 * table and IDs, saved through Update, and exposes a custom XML property set. IStoredElementNode
 * carries one element.
 */
using System;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
	public interface IStoredElement
	{
		string get_Name();
		void put_Name(string strName);

		int get_ID();

		void put_CategoryID(int lngCategory_ID);
		int get_CategoryID();

		string get_Description();
		void put_Description(string strDescription);

		IElement get_Element();
		void put_Element(IElement ipElement);

		int get_Units();
		void put_Units(int ipUnits);

		System.Guid get_Guid();
		void put_Guid(System.Guid guid);

		int get_Increment();
		void put_Increment(int increment);

		string get_Editor();
		void put_Editor(string editor);

		/// <summary>
		/// The creation and last-modified dates can only be read here.
		/// </summary>
		DateTime get_CreationDate();
		DateTime get_LastModified();

		void Update(ITable ipTable);

		void Initialize(ITable ipTable, int lngCategory_ID, int lngElement_ID, string strElementName);

		void SetPropertiesFromElement();

		IXmlPropertySet get_CustomPropertySet();
	}

	public interface IStoredElementNode
	{
		IStoredElement StoredElement {set; get;}
	}
}
