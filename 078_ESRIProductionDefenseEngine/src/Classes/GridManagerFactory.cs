/*
 * Maps a product type string to the grid manager that names grid frames for it, passing the scale
 * through unchanged. Matching is exact and case-sensitive against a fixed set of nine type names.
 * A null or empty type raises ArgumentException and any other unknown type raises
 * NotSupportedException, so callers never receive null.
 */
using System;

namespace ESRI.Production.Defense.Engine.Classes
{
    class GridManagerFactory
    {
        /// <summary>
        /// These values must match the product type strings callers pass, character for character.
        /// The combat value also equals the grid type prefix that CombatGridManager hands to its
        /// base class.
        /// </summary>
        private const string _combatGridType = "LPC";
        private const string _icmGridType = "ICM";
        private const string _jogaGridType = "JOGA";
        private const string _jogaLocationDiagram = "JOGA Location Diagram";
        private const string _tmGridType = "TM";
        private const string _tmElevationGuideGridType = "TM Elevation Guide";
        private const string _tmBoundaryGuideGridType = "TM Boundary Guide";
        private const string _tmAdjoiningSheetGuideGridType = "TM Adjoining Sheet Guide";
        private const string _evcGridType = "EVC";

        public GridManagerFactory()
        {
        }

        /// <summary>
        /// Return the grid manager class based on the product type and scale.
        /// </summary>
        /// <param name="gridType">The product type of grid frame.</param>
        /// <param name="scale">The scale of the grid frame.</param>
        /// <returns>A concrete grid manager class.</returns>
        public IGridManager GetGridManager(string gridType, int scale)
        {
            IGridManager gridManager = null;
            // The comparison uses string equality, so "lpc" or a value with a trailing space falls
            // through to the NotSupportedException branch.
            if (gridType == _combatGridType)
            {
                gridManager = new CombatGridManager(scale);
            }
            else if (gridType == _icmGridType)
            {
                gridManager = new ICMGridManager(scale);
            }
            else if (gridType == _jogaGridType)
            {
                gridManager = new JOGAGridManager(scale);
            }
            else if (gridType == _jogaLocationDiagram)
            {
                gridManager = new JOGA_Location_Diagram_GridManager(scale);
            }
            else if (gridType == _tmGridType)
            {
                gridManager = new TMGridManager(scale);
            }
            else if (gridType == _tmElevationGuideGridType)
            {
                gridManager = new TMElevationGuideGridManager(scale);
            }
            else if (gridType == _tmBoundaryGuideGridType)
            {
                gridManager = new TMBoundaryGuideGridManager(scale);
            }
            else if (gridType == _tmAdjoiningSheetGuideGridType)
            {
                gridManager = new TMAdjoiningSheetGuideGridManager(scale);
            }
            else if (gridType == _evcGridType)
            {
                gridManager = new EVCGridManager(scale);
            }
            else
            {
                // This branch only throws, so reaching the return below means one of the branches
                // above created a manager.
                if (string.IsNullOrEmpty(gridType))
                    throw new ArgumentException("Grid type needs to be specific", "gridType");
                else
                    throw new NotSupportedException(string.Format("Grid type not supported: {0}", gridType));
            }

            return gridManager;
        }
    }
}
