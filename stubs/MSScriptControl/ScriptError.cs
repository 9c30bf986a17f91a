// Stands in for the script control's error object: filled when AddCode or Run fails, emptied by Clear.
namespace MSScript
{
    internal class ScriptError : Error
    {
        public int Number { get; internal set; }

        public string Source { get; internal set; } = "";

        public string Description { get; internal set; } = "";

        public string Text { get; internal set; } = "";

        public int Line { get; internal set; }

        public int Column { get; internal set; }

        public void Clear()
        {
            Number = 0;
            Source = "";
            Description = "";
            Text = "";
            Line = 0;
            Column = 0;
        }
    }
}
