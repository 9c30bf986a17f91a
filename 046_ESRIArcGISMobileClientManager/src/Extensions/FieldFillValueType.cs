/*
 * A value type that pairs a Guid key and display text, which ToString returns, with the list of
 * data types it supports.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
  public struct FieldFillValueType
  {
    public Guid UniqueId { get; set; }
    public string DisplyaName { get; set; }
    public IList<Type> SupportedDataTypes { get; set; } 

    public override string ToString()
    {
      return DisplyaName;
    }
  }
}
