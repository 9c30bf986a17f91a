// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Command dispatcher: the environment that hands commands to their handlers.
    /// </summary>
    [ComImport, Guid("8D65CBEE-99FF-43B5-BB7B-0B4BB4C410EA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICommandDispatcher : ICommandEnvironment
    {

    }
}
