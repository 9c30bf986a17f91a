/*
 * Closes the generic DataTableEditorBase over DataTable and adds no members of its own.
 */
using System.Data;
using System.ComponentModel.Design;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;


namespace ESRI.ArcGIS.ADF.Tasks
{
	internal sealed class DataTableEditor : DataTableEditorBase<DataTable>
	{
	}
}
