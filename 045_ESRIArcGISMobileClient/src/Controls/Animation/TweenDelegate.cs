/*
 * Declares a delegate type that maps four double values to one double.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Animation
{
    public delegate double TweenDelegate(double t, double b, double c, double d);
}
