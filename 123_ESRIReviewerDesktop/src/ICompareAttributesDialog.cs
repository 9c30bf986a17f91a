/*
 * COM contract for a dialog given two tables and the current row comparisons; error conditions are
 * read and replaced through its get and set methods.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop
{
    [Guid("B0CDB7D8-2E8A-447f-BE9F-D19A362AC786")]
    public interface ICompareAttributesDialog
	{
		void Initialize (ITable ipTable1, ITable ipTable2, IRowComparisonHelper ipCurrentComparisons);
		IRowComparisonHelper GetErrorConditions();
		void SetErrorConditions(IRowComparisonHelper ipRowComparisonHelper);
	}
}
