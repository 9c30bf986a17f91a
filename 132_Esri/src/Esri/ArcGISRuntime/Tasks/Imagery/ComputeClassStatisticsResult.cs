using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// Represents the class statistics calculated by the <see cref="ComputeClassStatisticsTask"/>.
    /// </summary>
    public sealed class ComputeClassStatisticsResult
    {
        internal ComputeClassStatisticsResult(string json)
        {
            Deserialize(json);
        }

        /// <summary>
        /// Gets the class statistics of the image computed by the task in a form of a string. The string may be 
        /// copied and pasted to an input text file that can be used when required by ArcGIS software
        /// </summary>
        public string GSG { get; private set; }

        private void Deserialize(string json)
        {
            var jsonDict = new JsonDictionary(json);
            // If the GSG key is missing, or its value is not a string, GSG stays null.
            if (jsonDict.ContainsKey("GSG"))
                GSG = jsonDict["GSG"] as string;
        }
    }
}
