/*
 * Declares raster pixel and resampling enumerations and two structs whose attributes control how
 * they are marshalled to and from COM.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [Guid("DE9E9A2C-7E9C-4DA1-8790-0919707733FB")]
    public enum rstPixelType
    {
        /// <summary>
        /// This is the only negative member; the others run contiguously from 0 to 22.
        /// </summary>
        PT_UNKNOWN = -1,
        PT_U1 = 0,
        PT_U2 = 1,
        PT_U4 = 2,
        PT_UCHAR = 3,
        PT_CHAR = 4,
        PT_USHORT = 5,
        PT_SHORT = 6,
        PT_ULONG = 7,
        PT_LONG = 8,
        PT_FLOAT = 9,
        PT_DOUBLE = 10,
        PT_COMPLEX = 11,
        PT_DCOMPLEX = 12,
        PT_CSHORT = 13,
        PT_CLONG = 14,
        PT_DATA8 = 15,
        PT_DATA10 = 16,
        PT_DATA12 = 17,
        PT_DATA16 = 18,
        PT_DATA20 = 19,
        PT_DATA24 = 20,
        PT_DATA32 = 21,
        PT_DATA36 = 22
    }

    [Guid("0E9AE900-6C90-11D3-AB56-0008C73FCA1C")]
    public enum rstResamplingTypes
    {
        RSP_NearestNeighbor = 0,
        RSP_BilinearInterpolation = 1,
        RSP_CubicConvolution = 2,
        RSP_Majority = 3,
        RSP_BilinearInterpolationPlus = 4,
        RSP_BilinearGaussBlur = 5,
        RSP_BilinearGaussBlurPlus = 6,
        RSP_Average = 7,
        RSP_Minimum = 8,
        RSP_Maximum = 9,
        RSP_VectorAverage = 10
    }

    /// <summary>
    /// Sequential layout keeps fields in declared order, and Pack = 8 caps each field's alignment
    /// at 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagFieldValue
    {
        /// <summary>
        /// Marshalled as a VARIANT, whose type follows the boxed value's runtime type.
        /// </summary>
        [MarshalAs(UnmanagedType.Struct)]
        public object m_value;
        public UInt32 m_length;
        public UInt32 m_status;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagesriTopologyParent
    {
        /// <summary>
        /// Marshalled as a COM interface pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.Interface)]
        public IFeatureClass m_pFC;
        /// <summary>
        /// A C# long is 64 bits wide.
        /// </summary>
        public long m_FID;
        public short m_bSelected;
        public int m_AttributeAwareness;
    }

}
