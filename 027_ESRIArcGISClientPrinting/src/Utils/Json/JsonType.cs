using System;

namespace ESRI.ArcGIS.Client.Printing.Utils.Json
{
    /// <summary>
    /// Specifies the JavaScript Object Notation type of a string, numeric, array, object or boolean JSON value.
    /// </summary>
    internal enum JsonType
    {
        /// <summary>
        /// The numeric values are set explicitly so they stay stable if the members are reordered.
        /// </summary>
        String = 0, 
        Number = 1, 
        Object = 2, 
        Array = 3,  
        Boolean = 4
    }
}
