/*
 * Declares an IUnknown-based COM interface, extending INetwork, that reports a status and
 * junction, edge, turn, maximum-degree and maximum-turn counts. It can also create a forward star
 * from a state flag and four INetWeight values, or an IEnumNetEID for one element type.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType((short)0x100)]
    [Guid("19F99C8B-A089-11D0-9CC9-00805F74D243")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IStreetNetwork : INetwork {
        [DispId(0x60050200)]
        esriNetworkStatus status {
            get;
        }
        [DispId(0x60050201)]
        int JunctionCount {
            get;
        }
        [DispId(0x60050202)]
        int EdgeCount {
            get;
        }
        [DispId(0x60050203)]
        int TurnCount {
            get;
        }
        [DispId(0x60050204)]
        int MaxDegree {
            get;
        }
        [DispId(0x60050205)]
        int MaxTurn {
            get;
        }
        /// <summary>
        /// Each of the four weights is passed as a COM interface pointer, and honorState is passed
        /// as a bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IForwardStar CreateForwardStar([In] bool honorState, [In] [MarshalAs(UnmanagedType.Interface)] INetWeight pJunctionWeight, [In] [MarshalAs(UnmanagedType.Interface)] INetWeight pFromToEdgeWeight, [In] [MarshalAs(UnmanagedType.Interface)] INetWeight pToFromEdgeWeight, [In] [MarshalAs(UnmanagedType.Interface)] INetWeight turnWeight);
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumNetEID CreateNetBrowser([In] esriElementType ElementType);
    }
}
