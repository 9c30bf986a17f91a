using System;
using System.Data; 

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{ 
    /// <summary>
    /// Defines Relate Provider capability
    /// </summary>
    public interface IRelatesOnDemandProvider
    {
        /// <summary>
        /// Method to get GetRelateData
        /// </summary>
        /// <param name="contextInfo">String contaning DataSource Type</param>
        /// <returns>DataTable contaning Data</returns>
        System.Data.DataTable GetRelateData(string contextInfo); 
    }
} 
