/*
 * Declares the top level of the hierarchy: an indexed list of solutions that is filled from a
 * table, added to by name, deleted by ID or cleared.
 */
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
	public interface IStoredElementLibrary
	{
		int get_SolutionCount();

		ISolution GetSolutionByIndex(int intIndex);

		ISolution AddSolution(string strName);

		/// <summary>
		/// The solution ID is a long here, while the other levels take int IDs.
		/// </summary>
		void DeleteSolution(long lngSolution_ID, ITable ipTable);
		
		void ClearSolutions();

		void Initialize(ITable ipTable);
	}
}
