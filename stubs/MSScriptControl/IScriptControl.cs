// Stands in for the script control's main interface (MSScript.IScriptControl): only the members the parts call.
namespace MSScript
{
    public interface IScriptControl
    {
        string Language { get; set; }

        Error Error { get; }

        void AddCode(string Code);

        object Run(string ProcedureName, ref object[] Parameters);
    }
}
