/*
 * Holds one XML or schema error with its line, position and message, printed as [line, position] -
 * message.
 */
using System.Xml.Schema;

namespace ExplorerCore
{
    internal class ValidationError
    {
        public int LineNumber { get; set; }
        public int LinePosition { get; set; }
        public string Message { get; set; }  
        public override string ToString()
        {
            return string.Format("[{0}, {1}] - {2}", LineNumber, LinePosition, Message);
        }
    }
}
