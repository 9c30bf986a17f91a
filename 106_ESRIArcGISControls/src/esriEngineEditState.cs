/*
 * Editing state with three values: not editing is 0 and the default, then editing, then editing
 * unfocused.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("742BE0B6-267F-40A4-85F0-65AD8D5F4B32")]
    public enum esriEngineEditState
    {
        esriEngineStateNotEditing = 0,
        esriEngineStateEditing = 1,
        esriEngineStateEditingUnfocused = 2
    }
}
