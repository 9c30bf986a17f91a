/*
 * Event data for a resized control: size changes plus position offsets.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class ControlResizeArgs : EventArgs
    {
        public double WidthOffset;
        public double HeightOffset;
        public double XOffset;
        public double YOffset;
    }
 }
