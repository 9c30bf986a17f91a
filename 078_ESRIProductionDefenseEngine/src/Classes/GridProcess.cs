/*
 * COM-visible entry point that resolves the path of a grid template XML file for a product type,
 * scale and area of interest. Execute picks the external productions folder by licensed product
 * and builds a grid manager through GridManagerFactory. It then asks that manager for a frame name
 * and appends .xml. Any exception along the way yields an empty path instead of propagating.
 */
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using System;
using System.IO;
using System.Runtime.InteropServices;
using ESRI.Production.Defense.Engine.Interop;

namespace ESRI.Production.Defense.Engine.Classes
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CE2DA3B3-3662-464B-89CE-B285AC950088")]
    public class GridProcess : IGridProcess
    {
        #region Member variables

        /// <summary>
        /// Set on each Execute call before GetGridResult reads it, so GetGridResult depends on
        /// Execute having run first.
        /// </summary>
        private IGridManager _gridManager;
        #endregion


        #region IGridProcess Members

        public void Execute(string productType, int scale, IPolygon aoi, out string xmlPath)
        {
            try
            {
                // Get the external file directory to check for data for LocalMixed or Services-based Corporate, since both use local management files
                string strBasePath = null;

                var ao = new ESRI.ArcGIS.esriSystem.AoInitializeClass();
                var license = ao.InitializedProduct();
                // An ArcGIS Server license selects the local mixed external path, and any other
                // product selects the corporate one.
                if (license == ESRI.ArcGIS.esriSystem.esriLicenseProductCode.esriLicenseProductCodeArcServer)
                    strBasePath = ResourceUtilities.GetDirectoryPath(productionDirectoryPath.localMixedExternalProductionsPath);
                else
                    strBasePath = ResourceUtilities.GetDirectoryPath(productionDirectoryPath.corporateExternalProductionsPath);
                var gridTemplatesFolder = System.IO.Path.Combine(strBasePath, @"GridTemplates\DefenseMapping");
                var manager = new GridManagerFactory();
                _gridManager = manager.GetGridManager(productType, scale);

                xmlPath = System.IO.Path.Combine(gridTemplatesFolder, GetGridResult(aoi));
            }
            catch (Exception)
            {
                xmlPath = string.Empty;
            }
            
        }

        #endregion

        private string GetGridResult(IPolygon aoi)
        {
            // The area of interest is projected in place, so the caller's polygon is changed. A
            // null area is passed straight on; CombatGridManager, for example, then returns an
            // empty name, giving a file name of just .xml.
            if (aoi != null)
                aoi.Project(CartoUtils.GetHighPrecisionWGS84());
            return _gridManager.GetGridXmlDocument(aoi) + ".xml";
        }
    }
}
