// Stands in for the script control's error object interface (MSScript.Error).
namespace MSScript
{
    public interface Error : IScriptError
    {
    }
}
