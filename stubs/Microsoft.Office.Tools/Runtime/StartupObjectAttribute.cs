// Stands in for the attribute of the Office add-in runtime that marks the class the host starts.
using System;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int number)
        {
            Number = number;
        }

        public int Number { get; private set; }
    }
}
