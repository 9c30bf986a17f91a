/*
 * Event data carrying one refreshed object, set by the constructor and read-only afterwards.
 */
using System;

namespace ESRI.Production.Defense.Engine.Classes
{
    public class RefreshedEventArg<T> : EventArgs
    {
        public T NewObject { get; private set; }
        public RefreshedEventArg(T newObject)
        {
            NewObject = newObject;
        }
    }
}
