namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Each field is one bit, from 1 up to 0x100, so a mask of all nine is 0x1FF; this mask goes to
    /// GetMagneticElements.
    /// </summary>
    [Guid("858E4309-31A7-49D0-B7F3-EE5CBC1D91DE")]
    public enum pltsMagneticFields {
        
        // Fields
        Annual_Drift = 0x80,
        Declination = 8,
        Easterly = 2,
        Grid_Variation = 0x100,
        Horizontal_Intensity = 0x20,
        Inclination = 0x10,
        Northerly = 1,
        Total_Intensity = 0x40,
        Vertical = 4,
    }
}
