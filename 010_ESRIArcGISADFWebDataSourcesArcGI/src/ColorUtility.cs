/*
 * Converts CMYK, HLS, HSV or gray inputs into System.Drawing colors with a caller-supplied alpha.
 * Percentages are divided by 100 and hue degrees by 360. Private helpers turn a single ink
 * percentage or a single HLS hue sample into a 0..255 channel.
 */
using System;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    internal class ColorUtility
    {
        static double s_hueMax = 360.0;
        static double s_satMax = 100.0;
        static double s_valMax = 100.0;

        /// <summary>
        /// Computes (1 - value/100) * 255, rounds it with Convert.ToInt32 (ties go to even), and
        /// clamps the result to 0..255. For example, 50 gives 127.5, which rounds to 128, and 150
        /// gives -127.5, which clamps to 0.
        /// </summary>
        private static int CmykToRgb(int value)
        {
            int rgb = Convert.ToInt32(((1.0 - (((double)value) / 100.0))) * 255.0);
            if (rgb < 0)
            {
                rgb = 0;
            }
            if (rgb > 255)
            {
                rgb = 255;
            }
            return rgb;
        }

        public static Color CmykToRgb(byte alpha, byte c, byte m, byte y, byte k)
        {
            int r, g, b;
            // With no colored ink, black alone sets the gray level: k = 100 gives 0 and k = 0
            // gives 255.
            if (c == 0 && m == 0 && y == 0)
            {
                int rgb = 255 - Convert.ToInt32((((double)k) / 100.0) * 255.0);
                b = rgb;
                g = rgb;
                r = rgb;
            }
            else
            {
                // Each channel adds black to its own ink, so c = 30 with k = 20 converts 50 and
                // gives red 128.
                r = CmykToRgb(c + k);
                g = CmykToRgb(m + k);
                b = CmykToRgb(y + k);
            }
            return Color.FromArgb(alpha, r, g, b);
        }

        static double s_lightMax = 100.0;

        /// <summary>
        /// m2 and luma are the upper and lower levels that HlsValue interpolates between. For
        /// example, hue 0, light 50 and saturation 100 give m2 = 1, luma = 0 and red (255, 0, 0).
        /// </summary>
        public static Color HlsToRgb(byte alpha, short hue, byte light, byte saturation)
        {
            double l = ((double)(light) / s_lightMax);
            double s = (((double)saturation) / s_satMax);
            double luma = 0.0;
            double m2 = 0.0;

            if (l <= 0.5)
                m2 = l * (1 + s);
            else
                m2 = l + s - (l * s);
            luma = 2.0 * l - m2;


            byte r = 0;
            byte g = 0;
            byte b = 0;

            if (s == 0.0)
            {
                r = (byte)Convert.ToInt32(l * 255.0);
                g = (byte)Convert.ToInt32(l * 255.0);
                b = (byte)Convert.ToInt32(l * 255.0);
            }
            else
            {
                r = HlsValue(luma, m2, hue + 120);
                g = HlsValue(luma, m2, hue);
                b = HlsValue(luma, m2, hue - 120);
            }
            return Color.FromArgb(alpha, r, g, b);
        }


        /// <summary>
        /// The value rises from n1 to n2 over 0..60 degrees, holds n2 until 180, falls to n1 by 240
        /// and stays at n1 after that. Only one 360 shift is applied, so only hues in -360..720
        /// wrap correctly.
        /// </summary>
        private static byte HlsValue(double n1, double n2, double hue)
        {
            if (hue > 360.0)
                hue = hue - 360.0;
            if (hue < 0.0)
                hue = hue + 360.0;
            double value = 0.0;
            if (hue < 60.0)
                value = n1 + (n2 - n1) * hue / 60.0;
            else if (hue < 180.0)
                value = n2;
            else if (hue < 240.0)
                value = n1 + (n2 - n1) * (240.0 - hue) / 60.0;
            else
                value = n1;

            byte rgb = (byte)Convert.ToInt32(value * 255.0);

            return rgb;
        } 


        public static Color HsvToRgb(byte alpha, short hue, byte saturation, byte value)
        {
            if (saturation == 0)
            {
                int gray = Convert.ToInt32((((double)value) / s_valMax) * 255.0);
                return Color.FromArgb(alpha, gray, gray, gray);
            }

            double r = double.NaN, g = double.NaN, b = double.NaN;

            double h = (((double)hue) / s_hueMax);
            double s = (((double)saturation) / s_satMax);
            double v = ((double)(value)) / s_valMax;

            // Folding 360 to 0 keeps the sector index in 0..5. A hue above 360 matches no case,
            // leaves the channels NaN, and makes Convert.ToInt32 throw OverflowException.
            if (h == 1.0)
                h = 0.0;
            h *= 6.0;

            int intPart = (int)h;
            // dblPart is the position within the 60-degree sector, and x, y and z are the floor,
            // falling and rising levels.
            double dblPart = h - intPart;
            double x = v * (1.0 - s);
            double y = v * (1.0 - s * dblPart);
            double z = v * (1.0 - s * (1.0 - dblPart));
            int intCase = intPart;
            switch (intCase)
            {
                case 0:
                    b = v;
                    g = z;
                    r = x;
                    break;
                case 1:
                    b = y;
                    g = v;
                    r = x;
                    break;
                case 2:
                    b = x;
                    g = v;
                    r = z;
                    break;
                case 3:
                    b = x;
                    g = y;
                    r = v;
                    break;
                case 4:
                    b = z;
                    g = x;
                    r = v;
                    break;
                case 5:
                    b = v;
                    g = x;
                    r = y;
                    break;
            }
            // The value held in b becomes the red argument and r becomes blue. For example, hue
            // 90, saturation 100 and value 100 fall in sector 1 with dblPart 0.5, giving (128,
            // 255, 0).
            return Color.FromArgb(alpha, Convert.ToInt32(b * 255.0), Convert.ToInt32(g * 255.0), Convert.ToInt32(r * 255.0));
        }

        public static Color GrayToRgb(byte alpha, byte grayLevel)
        {
            return Color.FromArgb(alpha, grayLevel, grayLevel, grayLevel);
        }
    }
}
