/*
 * Event data carrying the horizontal and vertical offsets of a moved control.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class ControlMoveArgs : EventArgs
    {
        public double XOffset;
        public double YOffset;
    }
 }
