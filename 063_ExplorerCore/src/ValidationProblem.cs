/*
 * Holds one validation message with its line, position and a flag for whether it is only a
 * warning; ToString prints [line, position] - message and leaves out the flag.
 */
namespace ExplorerCore
{
    internal class ValidationProblem
    {
        public bool IsWarning { get; set; }
        public int LineNumber { get; set; }
        public int LinePosition { get; set; }
        public string Message { get; set; }

        public override string ToString()
        {
            return string.Format("[{0}, {1}] - {2}", this.LineNumber, this.LinePosition, this.Message);
        }
    }
}
