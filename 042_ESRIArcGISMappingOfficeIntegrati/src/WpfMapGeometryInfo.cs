/*
 * Holds a list of UpdateShape entries for migration; the class only carries data in its Shapes
 * field and has no logic of its own.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using System.Runtime.Serialization.Json;
using System.Windows;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class WpfMapGeometryInfo
    {
        public List<UpdateShape> Shapes;
    }
}
