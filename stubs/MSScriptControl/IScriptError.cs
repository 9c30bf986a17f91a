// Stands in for the script control's error interface (MSScript.IScriptError): what the last failed call reported.
namespace MSScript
{
    public interface IScriptError
    {
        int Number { get; }

        string Source { get; }

        string Description { get; }

        string Text { get; }

        int Line { get; }

        int Column { get; }

        void Clear();
    }
}
