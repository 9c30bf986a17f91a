using System;

namespace ExplorerCore
{
    /// <summary>
    /// Marks a COM-visible class that the add-in code and documentation tools leave out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    internal sealed class CodeExcludeAttribute : Attribute
    {
    }
}
