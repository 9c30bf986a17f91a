/*
 * A list of WidthItem that can be built from a string through WidthItemCollectionConverter and
 * written back out by ToString. ToString separates items with ":::" and writes each one as
 * semicolon-separated key=value pairs.
 */
using System;using System.Collections;using System.Collections.Generic;using System.Text;
namespace ESRI.ArcGIS.ADF.Tasks {
  [Serializable]
  public class WidthItemCollection : List<WidthItem> {

    public WidthItemCollection()
      : base() {
    }
    public WidthItemCollection(string widthItems)
      : base() {
      WidthItemCollectionConverter widthItemConverter = new WidthItemCollectionConverter();
      WidthItemCollection tempCollection = (WidthItemCollection)widthItemConverter.ConvertFrom( widthItems );
      AddRange( tempCollection );
    }
    public override string ToString() {

      StringBuilder sb = new StringBuilder();
      bool first = true;
      foreach( WidthItem wi in this ) {
        if( !first )
          sb.Append( ":::" );
        // The fields are written in a fixed order: SizeHeight, SizeWidth, Name, Unit.
        sb.Append( string.Format( "SizeHeight={0};SizeWidth={1};Name={2};Unit={3}", wi.SizeHeight, wi.SizeWidth, wi.Name, wi.Unit.ToString() ) );

        first = false;
      }
      return sb.ToString();
    }
  }
}
