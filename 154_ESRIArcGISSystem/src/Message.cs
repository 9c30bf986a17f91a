// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("4BE20DD5-96F4-4F56-A856-ADC7673D661A"), CoClass(typeof(MessageClass))]
    public interface Message : IMessage
    {
    }
}
