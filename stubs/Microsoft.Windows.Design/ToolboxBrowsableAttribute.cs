// Stands in for Microsoft.Windows.Design.ToolboxBrowsableAttribute of the designer extensibility
// library: says whether a control is shown in the designer's toolbox.
using System;

namespace Microsoft.Windows.Design
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ToolboxBrowsableAttribute : Attribute
    {
        public ToolboxBrowsableAttribute(bool browsable)
        {
            Browsable = browsable;
        }

        /// <summary>True when the control is shown in the toolbox.</summary>
        public bool Browsable { get; private set; }
    }
}
