/*
 * Declares a delegate type for a callback that takes no arguments and returns nothing.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client
{
    public delegate void SimpleActionDelegate();
}
