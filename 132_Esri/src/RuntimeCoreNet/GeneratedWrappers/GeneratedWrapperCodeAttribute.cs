using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Marks a class as produced by the wrapper generator, with the generator version that wrote it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    internal sealed class GeneratedWrapperCodeAttribute : Attribute
    {
        public GeneratedWrapperCodeAttribute(string version)
        {
            Version = version;
        }

        public string Version { get; }
    }
}
