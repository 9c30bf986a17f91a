/*
 * Disconnected-editing result codes, held as signed 32-bit HRESULTs so they can be compared
 * directly with a COMException's ErrorCode.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    [Guid("C32846AD-806D-4C46-AFC1-A4395E7242F4")]
    public enum esriDisconnectedEditingError
    {
        /// <summary>
        /// Zero is the only success value.
        /// </summary>
        S_DE_OK = 0, // 0x00000000
        /// <summary>
        /// Failure codes share the 0x8004 prefix and rise by one each. For example, 0x80040801
        /// exceeds the int range, so as a signed int it becomes 0x80040801 minus 2^32 =
        /// -2147219455.
        /// </summary>
        E_CHECK_OUT_NON_VERSIONED_DATA = -2147219455, // 0x80040801
        E_CHECK_IN_INVALID_GEODATABASE = -2147219454, // 0x80040802
        E_GEODATABASE_HAS_CHECK_OUT = -2147219453, // 0x80040803
        E_INVALID_REPLICA_DESCRIPTION = -2147219452, // 0x80040804
        E_CHECK_OUT_NOT_SUPPORTED_IN_RELEASE = -2147219451, // 0x80040805
        E_CHECK_IN_NOT_SUPPORTED_IN_RELEASE = -2147219450, // 0x80040806
        E_CAN_NOT_REUSE_SCHEMA_OF_VERSIONED_DATA = -2147219449, // 0x80040807
        E_CHECK_OUT_INVALID_DATA = -2147219448, // 0x80040808
        E_CAN_NOT_REUSE_SCHEMA_WITH_OUTPUT_SPATIAL_REFERENCE = -2147219447, // 0x80040809
        E_CHECK_OUT_UNREGISTER_FAILED = -2147219446, // 0x8004080A
        E_CHECK_OUT_INVALID_SOURCE_WORKSPACE = -2147219445, // 0x8004080B
        E_SYNCHRONIZE_INVALID_RELEASES = -2147219444, // 0x8004080C
        E_UPDATEGRAM_TOPOLOGY_DEFINITION_ACCESSING = -2147219443, // 0x8004080D
        E_TRANSFER_DELETE_TO_DATASET = -2147219442, // 0x8004080E
        E_TRANSFER_INSERT_TO_DATASET = -2147219441, // 0x8004080F
        E_TRANSFER_UPDATE_TO_DATASET = -2147219440, // 0x80040810
    }
}
