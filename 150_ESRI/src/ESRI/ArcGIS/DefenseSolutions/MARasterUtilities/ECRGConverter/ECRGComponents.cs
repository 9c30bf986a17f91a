// NOTE: This is simply an attempt to help resolve the information we
// were seeing from National Imagery and Mapping Agency in June 2004
// It "could" be used as is in future displays of ECRG
namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.ECRGConverter
{
    /// <summary>
    /// These are fixed lookup tables. NSEWPixelSize and NSEWPixelConstant are 7 rows by 10 columns.
    /// ScaleZoneColumns is 7 rows by 9 zone columns, the transpose of the zone-by-scale listing in
    /// the comment above it. Indexing code must follow the [row, column] layout of each array.
    /// </summary>
    public static class ECRGComponents
    {
    // For vector applications
    //    1.	Horizontal accuracy = 140 meters
    //    2.	Linear error probability = 90 percent confident
    //    3.	Contour vertical accuracy = 20 percent of contour interval spacing
    //    4.	Spot height vertical accuracy = 30 meters (3 sigma)
    //    5.	Vector horizontal generalization = 6.6 percent

    // Refactored to 2D array NSEW[row][column]
    //  NSEW (meters/pixel)	
    //  59	118	237	593	0.9999	0.9995	0.9987
    //  59	118	237	593	1.0434	1.0441	1.0035
    //  59	119	237	592	1.0434	1.0415	1.0167
    //  60	118	237	592	1.0434	1.0401	1.02
    //  60	119	237	593	1.0418	1.0401	1.0067
    //  60	119	238	593	1.0033	1.0434	1.0135
    //  60	119	238	593	1.0015	1.0434	1.001
    //  60	119	238	593	1.0018	1.0434	1.0134
    //  60	119	238	593	1.0376	1.0434	0.991
    //  60	119	238	593	1.0382	1.0434	1.0174
    public static double[,] NSEWPixelSize =
    {
        {5, 5, 5, 5, 5, 4.98, 4.98, 4.99, 5, 5},
        {9.99, 9.99, 9.99, 10, 9.99, 9.97, 9.97, 9.98, 10, 9.98},
        {24.97, 24.97, 24.98, 25, 24.97, 24.93, 24.93, 24.94, 24.99, 24.94},
        {49.98, 49.96, 49.95, 50, 49.97, 49.83, 49.83, 49.93, 50.04, 49.89},
        {99.77, 99.87, 99.9, 100, 99.84, 99.78, 99.79, 99.68, 99.84, 99.77},
        {200.31, 199.94, 199.63, 200, 199.8, 199.71, 199.03, 199.6, 200, 206.67},
        {502.7, 500.36, 498.45, 500, 499.5, 500.45, 498.5, 501.92, 500, 484.08}
    };
    // Pixel Size meters	
    //  59	118	237	593	NSEW
    //  5	5	5	5	5.01792e+006
    //  10	10	9.99	10	1.00512e+007
    //  25	24.98	24.97	25	2.487936e+007
    //  49.92	49.91	49.92	50	4.983936e+007
    //  99.84	99.82	99.84	99.99	9.968064e+007
    //  199.68	199.68	199.68	199.98	1.991808e+008
    //  499.39	499.39	498.9	499.98	4.9926e+008	

    public static double[,] NSEWPixelConstant =
    {
        {2001792, 7393152, 6051840, 4915200, 3983232, 3266688, 2744448, 2201472, 1648512, 8004096},
        {1001088, 3696768, 3025920, 2457600, 1991808, 1633152, 1372032, 1100928, 824448, 4008960},
        {400512, 1478784, 1210368, 983040, 796800, 653184, 548736, 440448, 329856, 1603584},
        {200064, 739200, 605184, 491520, 398208, 326784, 274560, 220032, 164736, 801792},
        {100224, 369792, 302592, 245760, 199296, 163200, 137088, 110208, 82560, 400896},
        {49920, 184704, 151680, 122880, 99840, 81792, 68736, 55296, 41472, 193536},
        {19968, 74112, 61056, 49152, 39936, 32640, 27648, 21888, 16896, 82944}
    };

    // zones are members of full set of nine DAFIF aeronautic zones
    // refactored from a 2D [zone][scale] table
    //  59	118	237	593
    //  3209	1605	642	321	161	81	33
    //  2627	1314	526	263	132	66	28
    //  2134	1067	427	214	107	54	22
    //  1729	865	346	173	87	44	19
    //  1418	709	284	142	71	36	15
    //  1192	596	239	120	60	30	13
    //  956	478	192	96	48	24	10
    //  716	358	144	72	36	18	8
    //  193	97	39	21	11	5	3

        public static int[,] ScaleZoneColumns =
    {
        {3209, 2627, 2134, 1729, 1418, 1192, 956, 716, 193},
        {1605, 1314, 1067, 865, 709, 596, 478, 358, 97},
        {642, 526, 427, 346, 284, 239, 192, 144, 39},
        {321, 263, 214, 173, 142, 120, 96, 72, 21},
        {161, 132, 107, 87, 71, 60, 48, 36, 11},
        {81, 66, 54, 44, 36, 30, 24, 18, 5},
        {33, 27, 22, 18, 15, 12, 10, 8, 3}
    };

    }

}
