using System;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// One field of a Reviewer table record: its name, its value and whether the value was changed
    /// since it was last written to the table.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PropertyPair
    {
        public PropertyPair(string strName, object value)
        {
            Name = strName;
            Value = value;
            DirtyFlag = false;
        }

        public string Name { get; private set; }

        public object Value { get; set; }

        public bool DirtyFlag { get; set; }
    }
}
