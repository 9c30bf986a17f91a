using System;

namespace ExplorerCore
{
    static class EnumBitwiseTestExtensions
    {
        /// <summary>
        /// Returns true if any one of the bits in the specified mask is true in the instance of the enum
        /// </summary>
        public static bool MaskAny<T>(this T value, T mask) where T : struct
        {
            // Values are widened to Int32, so enum types backed by values outside Int32 range
            // throw in ToInt32.
            int m = (mask as IConvertible).ToInt32(null);
            int v = (value as IConvertible).ToInt32(null);

            return (v & m) != 0;
        }

        /// <summary>
        /// Returns true if all the bits in the specified mask are true in the instance of the enum
        /// </summary>
        public static bool Mask<T>(this T value, T mask) where T : struct
        {
            int m = (mask as IConvertible).ToInt32(null);
            int v = (value as IConvertible).ToInt32(null);

            // A zero mask always yields true here, while MaskAny yields false for it.
            return (v & m) == m;
        }
    }
}
