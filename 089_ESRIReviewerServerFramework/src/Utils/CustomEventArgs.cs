/*
 * Event arguments that carry one value of any type, given at construction and settable only inside
 * the class.
 */
using System;

namespace ESRI.ReviewerServer.Framework.Utils
{
  public class CustomEventArgs<Data> : EventArgs {
    public CustomEventArgs(Data associatedData)
    {
      this.AssociatedData = associatedData;
    }

    public Data AssociatedData { get; private set; }
  }
}
