using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A managed object handed to the core as a client reference, disposed when the core releases
    /// that reference.
    /// </summary>
    internal interface IClientReferenceDisposable : IDisposable
    {
    }
}
