// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Fills the magnetic declination into a feature-builder parameter list.
    /// </summary>
    [Guid("FD40A276-46E5-474E-B8B6-0DF344358F00"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFBMagneticDeclinationHelper
    {
        void GetMagneticDeclination(ref IFBParameterList ipParameterList);
    }
}
