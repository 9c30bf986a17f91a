using System;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Geographic may combine with the screen placement bits. The comments mark which of those are
    /// mutually exclusive.
    /// </summary>
    [Flags]
    internal enum CoreGridAxesLabelStyle
    {
        Geographic = 1 << 0,     // String format for geographic, i.e. world relative (i.e. for UTM: [47 N, 26 E], for MGRS: 50LJP0943, for USNG: 19T 371889mE 4514772mN)
        ScreenLeft = 1 << 1,     // 'Screen' relative axes labeling, left side only (note: this is mutually exclusive with Screen Centre) - relative axes labels are simply +ve or -ve distances in m or km) - axes are padded with a space when using 'Normal' mode
        ScreenCentre = 1 << 2,  // 'Screen' relative axes labeling, centred (note: this is mutually exclusive with Screen Left) - relative axes labels are simply +ve or -ve distances in m or km) - axes are NOT padded when using 'Normal' mode
        ScreenRight = 1 << 3,    // 'Screen' relative axes labeling, right side only (note: this doesn't make sense to use with ScreenCentre) - relative axes labels are simply +ve or -ve distances in m or km) - axes are padded with a space when using 'Normal' mode
        ScreenBottom = 1 << 4,   // 'Screen' relative axes labeling, bottom only (note: this is mutually exclusive with Screen Middle) - relative axes labels are simply +ve or -ve distances in m or km) - axes are padded with a space when using 'Normal' mode
        ScreenMiddle = 1 << 5,   // 'Screen' relative axes labeling, middle (note: this is mutually exclusive with Screen Bottom) - relative axes labels are simply +ve or -ve distances in m or km) - axes are NOT padded when using 'Normal' mode
        ScreenTop = 1 << 6,      // 'Screen' relative axes labeling, top (note: this doesn't make sense to use with ScreenMiddle) - relative axes labels are simply +ve or -ve distances in m or km) - axes are padded with a space when using 'Normal' mode
    }
}
