/*
 * Declares a hidden COM interface whose members all take no arguments and return void, each bound
 * only by its vtable position. Because callers reach these slots by order, the sequence of
 * declarations is the contract: moving or inserting one member sends every later call to a
 * different native method. The FHidden type-library flag keeps the type out of normal type-library
 * browsing. Several member names repeat identifiers used on the other network interfaces, such as
 * Source and NetworkDataset.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("6FA57161-133D-4DAE-88F4-A910D53D7A04")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface INetworkDatasetProtectNames
    {
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the native call is raised as a
        /// COMException. Since the method returns void, that exception is the only outcome a caller
        /// can observe.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MaxEID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromAzimuth();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ToAzimuth();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromPercent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ToPercent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromJunction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ToJunction();
        /// <summary>
        /// Source, SourceName, Sources and SourceType are separate slots despite their similar
        /// names. Each is reached only through its own position in this list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Source();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttributeValue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataElement();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SubnetNames();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttributeName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Evaluator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Junction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Turn();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Edge();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HasTurnRestriction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SchemaState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SourceCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FirstEdgeEID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LastEdgeEID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AtJunctionEID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NetworkDataset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsDefault();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SourceName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StorageType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Sources();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SourceType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttributeID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NumComplexTurns();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Data();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsFiltered();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NewIndex();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SourceOID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LastModified();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NetworkSource();
        /// <summary>
        /// This is the last declared slot, so a member added after it leaves the positions of all
        /// earlier members unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NetworkAttribute();
    }
}
