// Stands in for the suite's spreadsheet library (Infragistics.Excel): the merged regions of a worksheet.
using System.Collections.Generic;

namespace Infragistics.Excel
{
    public class WorksheetMergedCellsRegionCollection
    {
        private readonly List<WorksheetMergedCellsRegion> m_oRegions = new List<WorksheetMergedCellsRegion>();

        /// <summary>
        /// Overlapping regions are taken here; the suite's Add throws on overlap.
        /// </summary>
        public WorksheetMergedCellsRegion Add(int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            WorksheetMergedCellsRegion oRegion = new WorksheetMergedCellsRegion(firstRow, firstColumn, lastRow, lastColumn);
            m_oRegions.Add(oRegion);
            return oRegion;
        }

        public int Count { get { return m_oRegions.Count; } }

        public WorksheetMergedCellsRegion this[int index] { get { return m_oRegions[index]; } }
    }
}
