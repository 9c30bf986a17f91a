/*
 * Message severities where None is 0 and the others are single bits 1, 2 and 4, so Warning|Error
 * is 6.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("AAD1FCEF-CD47-4804-84C8-FD482C44374D")]
    public enum esriEngineNAMessageType
    {
        esriEngineNAMessageTypeNone = 0,
        esriEngineNAMessageTypeInformative = 1,
        esriEngineNAMessageTypeWarning = 2,
        esriEngineNAMessageTypeError = 4
    }
}
