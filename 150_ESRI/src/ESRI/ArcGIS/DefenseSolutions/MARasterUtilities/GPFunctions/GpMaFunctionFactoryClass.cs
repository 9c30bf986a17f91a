// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.GPFunctions
{
    /// <summary>
    /// The function factory of the raster utility tools (toolbox alias "ma"). The geoprocessing
    /// framework asks it for a tool by name and gets the tool object back; each tool asks it for
    /// its own name object (name, display name, help) in its constructor.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C3215CF3-0A4B-46D7-ABB0-C594A8145023")]
    [ProgId("ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.GPFunctions.GpMaFunctionFactory")]
    public class GpMaFunctionFactoryClass : IGPFunctionFactory
    {
        private static readonly string[] FunctionNames = { "ExtractRPF", "CriticalLinks", "RasterToCADRG", "RasterToECRG" };
        private static readonly string[] DisplayNames = { "Extract RPF", "Critical Links", "Raster To CADRG", "Raster To ECRG" };

        public string Name
        {
            get { return "MARasterUtilities"; }
        }

        public string Alias
        {
            get { return "ma"; }
        }

        /// <summary>
        /// Creates the tool of that name, or returns null for a name this factory doesn't hold.
        /// </summary>
        public IGPFunction GetFunction(string Name)
        {
            switch (Name)
            {
                case "ExtractRPF":
                    return new ExtractRPF();
                case "CriticalLinks":
                    return new CriticalLinksGPFunction();
                case "RasterToCADRG":
                    return new RasterToCADRG();
                case "RasterToECRG":
                    return new RasterToECRG();
                default:
                    return null;
            }
        }

        public IGPName GetFunctionName(string Name)
        {
            int index = Array.IndexOf(FunctionNames, Name);
            if (index < 0)
                return null;

            IGPFunctionName functionName = new GPFunctionNameClass();
            functionName.HelpFile = string.Empty;
            functionName.HelpContext = 0;

            IGPName gpName = (IGPName)functionName;
            gpName.Name = FunctionNames[index];
            gpName.DisplayName = DisplayNames[index];
            return gpName;
        }
    }
}
