/*
 * Holds one validation finding, its warning flag and position; ToString prints it as [line,
 * position] - message.
 */
namespace ESRI.ArcGISExplorer.DevTools.Utils
{
    public class ValidationProblem 
    {
        public bool IsWarning { get; set; }
        public int LineNumber { get; set; }
        public int LinePosition { get; set; }
        public string Message { get; set; }

        public override string ToString()
        {
            return string.Format("[{0}, {1}] - {2}", LineNumber, LinePosition, Message);
        }
    }
}
