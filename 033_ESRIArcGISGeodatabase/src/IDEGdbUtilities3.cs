/*
 * Declares a COM interface whose members convert between text descriptions and geodatabase enum
 * values, plus one method that compares two geo datasets. Most members come in pairs: a FromString
 * call takes a description string and returns the matching enum value, and the matching
 * Description call takes that enum and returns a string. The native object does all the work; the
 * managed side only marshals BSTR strings, enum integers and interface pointers across the
 * boundary. The interface declares no state, and no member needs another to run first.
 */
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The Guid is the interface ID that QueryInterface is asked for, so a cast from a COM object
    /// to this type succeeds only if the object answers that ID. InterfaceIsIUnknown means calls go
    /// through vtable slots in the order members are declared here, so reordering, inserting or
    /// removing a member shifts every later slot and sends calls to the wrong native method.
    /// FOleAutomation marks the interface as using only Automation-compatible types.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("2B25D87B-2D96-4034-8181-9330C21BCD4C")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDEGdbUtilities3 : IDEGdbUtilities2
    {
        /// <summary>
        /// The managed string is copied into a BSTR for the call and freed by the marshaler
        /// afterwards. The enum result is the native out-value, and because PreserveSig is not set,
        /// a failing HRESULT is thrown as an exception instead of being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriDatasetType GetDatasetTypeFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        /// <summary>
        /// The native BSTR result is copied into a new managed string and the BSTR is freed by the
        /// marshaler. The enum crosses as its 32-bit integer, so an out-of-range value cast into
        /// the enum still reaches the native side unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDatasetTypeDescription([System.Runtime.InteropServices.In] esriDatasetType Type);

        /// <summary>
        /// The geometry-type enum used by this pair is what the Geometry using directive at the top
        /// of the file resolves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriGeometryType GetGeometryTypeFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        /// <summary>
        /// Pairs with GetGeometryTypeFromString: a value read from a string here can be passed back
        /// in to get its description.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetGeometryTypeDescription([System.Runtime.InteropServices.In] esriGeometryType Type);

        /// <summary>
        /// Like the other FromString members, any failure inside the native conversion comes back
        /// as an exception, so callers parsing untrusted text should be ready to catch it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriFeatureType GetFeatureTypeFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        /// <summary>
        /// Parameter names such as Type are not part of COM binding; only position and type matter,
        /// so renaming them is harmless, but changing a parameter type alters the native signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFeatureTypeDescription([System.Runtime.InteropServices.In] esriFeatureType Type);

        /// <summary>
        /// Converts a description into the expand-type enum; the argument is marked In only, so the
        /// native side does not write back to the string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriDEExpandType GetExpandTypeFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        /// <summary>
        /// Each call allocates a fresh managed string; code that asks for the same description
        /// repeatedly can keep the result in a local.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetExpandTypeDescription([System.Runtime.InteropServices.In] esriDEExpandType Type);

        /// <summary>
        /// Same text-to-enum pattern as the pairs above, here for field types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriFieldType GetFieldTypeFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFieldTypeDescription([System.Runtime.InteropServices.In] esriFieldType Type);

        /// <summary>
        /// Text-to-enum conversion for workspace types; the result is an enum value, not a
        /// workspace object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriWorkspaceType GetWorkspaceTypeFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetWorkspaceTypeDescription([System.Runtime.InteropServices.In] esriWorkspaceType Type);

        /// <summary>
        /// Here the enum is a network class ancillary role, and its reverse call below names its
        /// parameter Role.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriNetworkClassAncillaryRole GetNetworkClassAncillaryRoleFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNetworkClassAncillaryRoleDescription([System.Runtime.InteropServices.In] esriNetworkClassAncillaryRole Role);

        /// <summary>
        /// The next four pairs cover relationship key type, class key, key role and cardinality,
        /// each as a separate enum with its own string conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriRelKeyType GetRelationshipKeyTypeFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRelationshipKeyTypeDescription([System.Runtime.InteropServices.In] esriRelKeyType KeyType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriRelClassKey GetRelationshipClassKeyFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRelationshipClassKeyDescription([System.Runtime.InteropServices.In] esriRelClassKey ClassKey);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriRelKeyRole GetRelationshipKeyRoleFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRelationshipKeyRoleDescription([System.Runtime.InteropServices.In] esriRelKeyRole KeyRole);

        /// <summary>
        /// Cardinality follows the same shape; the parameter name card in the reverse call has no
        /// effect on binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriRelCardinality GetRelationshipCardinalityFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRelationshipCardinalityDescription([System.Runtime.InteropServices.In] esriRelCardinality card);

        /// <summary>
        /// Text-to-enum for relationship notification, paired with
        /// GetRelationshipNotificationDescription below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriRelNotification GetRelationshipNotificationFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRelationshipNotificationDescription([System.Runtime.InteropServices.In] esriRelNotification Notification);

        /// <summary>
        /// Text-to-enum for network type; its reverse takes the enum as netType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriNetworkType GetNetworkTypeFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNetworkTypeDescription([System.Runtime.InteropServices.In] esriNetworkType netType);

        /// <summary>
        /// Both datasets cross as COM interface pointers, and the result crosses as a VARIANT_BOOL
        /// that the marshaler turns into a managed bool. A null argument is passed as a null
        /// pointer, and what the native side does with it is not defined here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEqualDEGeoDataset([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDEGeoDataset DEGeoDataset1, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDEGeoDataset DEGeoDataset2);

        /// <summary>
        /// Returns a geodatabase version enum from a description, unlike the type-only pairs above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriGeodatabaseVersion GetRequiredGdbClientVersionFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRequiredGdbClientVersionDescription([System.Runtime.InteropServices.In] esriGeodatabaseVersion gdbVersion);

        /// <summary>
        /// The last two pairs handle relationship split policy and split model in the same
        /// string-to-enum and enum-to-string shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriRelationshipSplitPolicy GetRelationshipSplitPolicyFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRelationshipSplitPolicyDescription([System.Runtime.InteropServices.In] esriRelationshipSplitPolicy SplitPolicy);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriSplitModel GetSplitModelFromString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);

        /// <summary>
        /// As the final slot, this is where a new member could be added without shifting any
        /// existing slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSplitModelDescription([System.Runtime.InteropServices.In] esriSplitModel SplitModel);
    }
}
