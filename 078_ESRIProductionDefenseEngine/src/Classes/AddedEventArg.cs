/*
 * Event data carrying one newly added item, fixed at construction and read-only afterwards.
 */
using System;

namespace ESRI.Production.Defense.Engine.Classes
{
    public class AddedEventArg<T> : EventArgs
    {
        public T NewItem { get; private set; }
        public AddedEventArg(T newItem)
        {
            NewItem = newItem;
        }
    }
}
