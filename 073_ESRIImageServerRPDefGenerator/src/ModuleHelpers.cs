/*
 * Copies a string list into a weakly typed System.Array whose element type is string.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ImageServer.RPDefGenerator
{
    internal static class ModuleHelpers
    {
        internal static Array ToStringArray(IList<string> items)
        {
            Array result = Array.CreateInstance(typeof(string), items.Count);
            int count = items.Count;
            for (int i = 0; i < count; i++)
            {
                // Null entries stay null, since Convert.ToString returns a string argument
                // unchanged.
                result.SetValue(Convert.ToString(items[i]), (long)i);
            }
            return result;
        }
    }
}
