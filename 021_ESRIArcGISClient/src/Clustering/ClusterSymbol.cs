/*
 * Marker symbol for clusters that takes its control template from the shared resource dictionary
 * and derives both offsets from Size.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Security;
using System.Windows.Resources;
using System.Windows.Threading;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client.Clustering
{
  internal class ClusterSymbol : MarkerSymbol
  {
    public ClusterSymbol()
    {
      ControlTemplate = ResourceData.Dictionary["ClusterSymbol"] as ControlTemplate;
      FontSize = 9.0;
    }

    public double Size { get; set; }

    public override double OffsetX
    {
      // Half of Size, so a Size of 30 gives an offset of 15 and centers the marker on its point.
      get { return Size / 2.0; }
      // Offsets follow Size only, so assigning one throws.
      set { throw new NotSupportedException(); }
    }

    public override double OffsetY
    {
      get { return Size / 2.0; }
      set { throw new NotSupportedException(); }
    }
    
    public double FontSize { get; set; }
  }
}
