// Stands in for the script control's coclass interface (MSScript.ScriptControl).
using System.Runtime.InteropServices;

namespace MSScript
{
    [CoClass(typeof(ScriptControlClass))]
    public interface ScriptControl : IScriptControl
    {
    }
}
