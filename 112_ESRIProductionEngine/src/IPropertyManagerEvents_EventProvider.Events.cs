// Written from its callers.
namespace ESRI.Production.Engine
{
    internal sealed partial class IPropertyManagerEvents_EventProvider
    {
        /// <summary>
        /// Implemented explicitly, so handlers attach only through an IPropertyManagerEvents_Event
        /// reference, the type the ComEventInterface attribute points at.
        /// </summary>
        event IPropertyManagerEvents_AfterPropertyChangedEventHandler IPropertyManagerEvents_Event.AfterPropertyChanged
        {
            add { this.add_AfterPropertyChanged(value); }
            remove { this.remove_AfterPropertyChanged(value); }
        }
    }
}
