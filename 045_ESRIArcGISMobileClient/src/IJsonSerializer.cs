using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// An interface to read and write JSON
    /// </summary>
    public interface IJsonSerializer
    {
        /// <summary>
        /// reads data from an IDictionary
        /// </summary>
        /// <param name="readData"></param>
        void ReadJson(IDictionary<string, object> readData);
        /// <summary>
        /// writes data to an IDictionary
        /// </summary>
        /// <param name="writeData"></param>
        void WriteJson(IDictionary<string, object> writeData);
    }
}
