// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("4168F459-99C9-4DE7-AF96-881C2A708E8D")]
    public enum esriSketchOperationType
    {
    }
}
