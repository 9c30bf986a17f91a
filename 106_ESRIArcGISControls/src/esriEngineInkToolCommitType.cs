/*
 * How ink is committed: manual is 0 and the default, followed by automatic graphic or automatic
 * text.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("46029B2B-7F4C-42B6-B476-677D7EC0000A")]
    public enum esriEngineInkToolCommitType
    {
        esriEngineInkToolCommitTypeManual = 0,
        esriEngineInkToolCommitTypeAutoGraphic = 1,
        esriEngineInkToolCommitTypeAutoText = 2
    }
}
