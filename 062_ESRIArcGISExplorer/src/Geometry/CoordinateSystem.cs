/*
 * Wraps a native spatial reference in a managed CoordinateSystem that can be built from a file
 * path, from a COM pointer or from a bare numeric id, and that round-trips through XML as a single
 * ID attribute. Lifetime, guarding and COM creation are all forwarded to the shared _core helper,
 * usually with this passed along. Instances handed out by the nested catalog classes carry only an
 * id and no attached native object; Construct calls AttachSpatialReference, and ReadXml calls
 * Construct after storing the id it reads. Equals and GetHashCode both go by Id, so separately
 * created instances with the same id compare equal and hash alike.
 */
namespace ESRI.ArcGISExplorer.Geometry
{
    using ESRI.ArcGISExplorer;
    using ESRI.ArcGISExplorer.Internal;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO.IsolatedStorage;
    using System.Resources;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using esriGeoDatabase;
    using esriGeometry;

    [XmlSchemaProvider("GetXmlSchema")]
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        /// <summary>
        /// Shared wrapper state and helper; every lifetime, guard and COM-creation member below
        /// forwards to it, most of them passing this so the helper can act on this particular
        /// wrapper.
        /// </summary>
        private protected WrapperCore _core;
        /// <summary>
        /// Raw unmanaged interface pointers held by this wrapper; the garbage collector does not
        /// track what they point to.
        /// </summary>
        unsafe private esriGeometry.ISpatialReference* _pwFieldISpatialReference;
        unsafe private esriGeometry.ISpatialReferenceResolution* _pwFieldISpatialReferenceResolution;
        unsafe private esriGeometry.ISpatialReferenceTolerance* _pwFieldISpatialReferenceTolerance;
        /// <summary>
        /// Id known up front. It stays null for the path and COM-pointer constructors and is set by
        /// CreateLightWeightInstance and ReadXml. When it has a value, WriteXml writes it through
        /// ToOld900Id instead of using Id.
        /// </summary>
        private int? _id;
        /// <summary>
        /// Path passed to the public constructor; it is null for every other way of creating an
        /// instance.
        /// </summary>
        private string _pathAndFileName;

        /// <summary>
        /// Used only by CreateLightWeightInstance. It runs the core setup but attaches no spatial
        /// reference, so the id assigned afterwards is the only state the instance has.
        /// </summary>
        private CoordinateSystem()
        {
            _id = null;
            _pathAndFileName = null;
            OnConstruction();
        }

        /// <summary>
        /// Both fields are assigned before OnConstruction and AttachSpatialReference run, so the
        /// path is already stored when the attach step executes.
        /// </summary>
        public CoordinateSystem(string pathAndFileName)
        {
            _id = null;
            _pathAndFileName = pathAndFileName;
            OnConstruction();
            AttachSpatialReference();
        }

        /// <summary>
        /// Wraps an existing COM object. OnConstruction runs first so that the core is set up
        /// before SetIUnknown hands it the pointer; _id and _pathAndFileName keep their null
        /// defaults.
        /// </summary>
        unsafe internal CoordinateSystem(IUnknown* pUnk)
        {
            OnConstruction();
            SetIUnknown(pUnk);
        }

        unsafe internal IUnknown* GetIUnknown()
        {
            return _core._pwIUnknown(this);
        }

        /// <summary>
        /// Passes the pointer to the core's AttachNew; the COM-pointer constructor uses SetIUnknown
        /// instead.
        /// </summary>
        unsafe internal void AttachNew(IUnknown* pUnk)
        {
            _core.AttachNew(this, pUnk);
        }

        unsafe internal void SetIUnknown(IUnknown* pUnk)
        {
            _core.SetIUnknown(this, pUnk);
        }

        /// <summary>
        /// Called back through IDisposableWrapper when the native object is released; from then on
        /// the core's Disposed flag is true.
        /// </summary>
        void IDisposableWrapper.OnReleased()
        {
            _core.Disposed = true;
        }

        /// <summary>
        /// Returns the runtime type name, which is always "CoordinateSystem" because the class is
        /// sealed.
        /// </summary>
        string IDisposableWrapper.GetDescriptor()
        {
            return GetType().Name;
        }

        private string GetInfo()
        {
            return _core.GetInfo(this);
        }

        private protected void OnConstruction()
        {
            _core.OnConstruction(this);
        }

        unsafe private protected IUnknown* _pwIUnknown
        {
            get
            {
                return _core._pwIUnknown(this);
            }
        }

        private protected bool Attached
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _core.Attached;
            }
        }

        private protected void Guard()
        {
            _core.Guard(this);
        }

        /// <summary>
        /// Public members call this first; it forwards to the same core Guard call that Guard()
        /// uses.
        /// </summary>
        private protected void EntryPoint()
        {
            _core.Guard(this);
        }

        /// <summary>
        /// Lazy entry variant that forwards to the core's EntryPointLazy rather than Guard.
        /// </summary>
        private protected void EntryPointLazy()
        {
            _core.EntryPointLazy(this);
        }

        /// <summary>
        /// Forwards the class id to the core for COM creation and returns the integer status the
        /// core reports.
        /// </summary>
        unsafe private protected int CoCreate(_GUID* clsid)
        {
            return _core.CoCreate(this, clsid);
        }

        /// <summary>
        /// Hands an integer status, such as the one returned by CoCreate, to the core for checking.
        /// </summary>
        private protected void Verify(int hr)
        {
            _core.Verify(hr);
        }

        // Internal API
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]
        public int GetRefCount()
        {
            return _core.GetRefCount();
        }

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public object InternalObject
        {
            get
            {
                return _core.GetInternalObject(this);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]
        unsafe internal esriGeometry.ISpatialReference* GetISpatialReference()
        {
            return _pwISpatialReference;
        }

        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]
        unsafe internal esriGeometry.ISpatialReferenceResolution* GetISpatialReferenceResolution()
        {
            return _pwISpatialReferenceResolution;
        }

        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]
        unsafe internal esriGeometry.ISpatialReferenceTolerance* GetISpatialReferenceTolerance()
        {
            return _pwISpatialReferenceTolerance;
        }

        /// <summary>
        /// Entry point used once _id is already set, as in ReadXml, to attach the spatial
        /// reference.
        /// </summary>
        internal void Construct()
        {
            AttachSpatialReference();
        }

        internal void Destroy()
        {
        }

        /// <summary>
        /// Maps the single id 3857 to 102100 when XML is written; every other id passes through
        /// unchanged, so 4000 stays 4000.
        /// </summary>
        internal static int ToOld900Id(int id)
        {
            return ((id == 3857) ? 102100 : id);
        }

        /// <summary>
        /// Inverse of ToOld900Id, applied in ReadXml: 102100 read from XML becomes 3857, so a 3857
        /// that was written as 102100 reads back as 3857. Other ids pass through unchanged.
        /// </summary>
        internal static int FromOld900Id(int id)
        {
            return ((id == 102100) ? 3857 : id);
        }

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public static CoordinateSystem CreateFromInternalObject(object o)
        {
            // The environment is initialised and the calling thread is checked for a
            // single-threaded apartment before the factory wraps the object, in the same order
            // CreateFromXmlString uses.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return WrapperFactory.CreateCoordinateSystem(o);
        }


        /// <summary>
        /// With Name "X" and Id 5 this returns "X (5)"; an empty Name falls back to object's
        /// ToString, which is the full type name.
        /// </summary>
        public sealed override string ToString()
        {
            EntryPoint();
            if (Name.Length == 0)
            {
                return base.ToString();
            }
            return $"{Name} ({Id})";
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool Equals(object obj)
        {
            // Identical references are equal without reading Id at all.
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // The type pattern rejects null and any non-CoordinateSystem object. Otherwise
            // instances are equal when their Ids match, even two lightweight instances taken from
            // the same catalog property.
            return ((obj is CoordinateSystem coordinateSystem) && coordinateSystem.Id == Id);
        }

        public sealed override int GetHashCode()
        {
            // Returning Id keeps hashing consistent with Equals: equal ids always give equal hash
            // codes.
            return Id;
        }

        /// <summary>
        /// Each call builds a new object, so every catalog property below returns a fresh instance
        /// on each access and nothing is cached.
        /// </summary>
        private static CoordinateSystem CreateLightWeightInstance(int id)
        {
            CoordinateSystem coordinateSystem = new CoordinateSystem();
            coordinateSystem._id = id;
            return coordinateSystem;
        }

        /// <summary>
        /// Static method named by the XmlSchemaProvider attribute on the class; it gets the schema
        /// from XmlHelper under the "ExplorerGeometry" and "CoordinateSystem" names.
        /// </summary>
        public static XmlQualifiedName GetXmlSchema(XmlSchemaSet schemaSet)
        {
            return XmlHelper.GetXmlSchema(schemaSet, "ExplorerGeometry", "CoordinateSystem");
        }

        XmlSchema IXmlSerializable.GetSchema()
        {
            // Returns null because the schema comes from GetXmlSchema through XmlSchemaProvider.
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            // Positions the reader on the ID attribute so that ReadContentAsInt parses its value.
            reader.MoveToAttribute("ID");
            // Legacy ids are converted on input; for example, an attribute of 102100 stores 3857
            // in _id.
            int? nullable = FromOld900Id(reader.ReadContentAsInt());
            _id = nullable;
            // Runs only after _id is assigned, so the attach step takes place once the id is
            // known.
            Construct();
            // MoveToContent returns from the attribute to its owning element, and Read then moves
            // past that element to the next node.
            reader.MoveToContent();
            reader.Read();
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            CultureInfo info = null;
            // A fixed en-US culture formats the id digits the same way whatever the current thread
            // culture is.
            info = new CultureInfo("en-US");
            if (_id.HasValue)
            {
                // When _id is known, the mapped value is written, so 3857 goes out as 102100;
                // otherwise Id is written unchanged.
                int num = ToOld900Id(_id.Value);
                writer.WriteAttributeString("ID", num.ToString(info));
            }
            else
            {
                writer.WriteAttributeString("ID", Id.ToString(info));
            }
        }

        public static CoordinateSystem CreateFromXmlString(string xml)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            // Parsing is delegated to XmlHelper, after the same environment and thread checks that
            // CreateFromInternalObject performs.
            return XmlHelper.FromXml<CoordinateSystem>(xml);
        }

        public CoordinateSystem Clone()
        {
            EntryPoint();
            // Builds a separate instance from the current Id through the int constructor, so the
            // clone and the source compare by the same Id.
            return new CoordinateSystem(Id);
        }

        public string ToXmlString()
        {
            EntryPoint();
            // An id of zero throws ExplorerException before XmlHelper produces any XML.
            if (Id == 0)
            {
                throw new ExplorerException("Cannot serialize a coordinate system with ID of zero");
            }
            return XmlHelper.ToXml(this);
        }

        public static partial class GeographicCoordinateSystems
        {
            /// <summary>
            /// Each property creates a new lightweight instance from a fixed id whenever it is
            /// read; nothing is shared between reads.
            /// </summary>
            public static class Africa
            {
                public static CoordinateSystem Abidjan1987 => CreateLightWeightInstance(0x102f);

                public static CoordinateSystem Accra => CreateLightWeightInstance(0x1048);

                public static CoordinateSystem Adindan => CreateLightWeightInstance(0x1069);

                public static CoordinateSystem Afgooye => CreateLightWeightInstance(0x106d);

                public static CoordinateSystem Agadez => CreateLightWeightInstance(0x106e);

                public static CoordinateSystem AinelAbd1970 => CreateLightWeightInstance(0x106c);

                public static CoordinateSystem Arc1950 => CreateLightWeightInstance(0x1071);

                public static CoordinateSystem Arc1960 => CreateLightWeightInstance(0x1072);

                public static CoordinateSystem AyabelleLighthouse => CreateLightWeightInstance(0x1269);

                public static CoordinateSystem Beduaram => CreateLightWeightInstance(0x1075);

                public static CoordinateSystem Bissau => CreateLightWeightInstance(0x1045);

                public static CoordinateSystem Cadastre1997 => CreateLightWeightInstance(0x117b);

                public static CoordinateSystem Camacupa => CreateLightWeightInstance(0x107c);

                public static CoordinateSystem Cape => CreateLightWeightInstance(0x107e);

                public static CoordinateSystem Carthage => CreateLightWeightInstance(0x107f);

                /// <summary>
                /// Obsolete alias with the same id value as Carthage, so both properties yield
                /// instances with matching ids.
                /// </summary>
                [Obsolete("Use Carthage instead."), EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem CarthageDegrees => CreateLightWeightInstance(0x107f);

                public static CoordinateSystem CarthageGrads => CreateLightWeightInstance(0x9169);

                public static CoordinateSystem CarthageParis => CreateLightWeightInstance(0x12d0);

                public static CoordinateSystem Conakry1905 => CreateLightWeightInstance(0x10db);

                public static CoordinateSystem CotedIvoire => CreateLightWeightInstance(0x1082);

                public static CoordinateSystem Dabola1981 => CreateLightWeightInstance(0x103b);

                public static CoordinateSystem Douala => CreateLightWeightInstance(0x1084);

                public static CoordinateSystem Douala1948 => CreateLightWeightInstance(0x1060);

                public static CoordinateSystem Egypt1907 => CreateLightWeightInstance(0x1085);

                public static CoordinateSystem Egypt1930 => CreateLightWeightInstance(0x1067);

                public static CoordinateSystem EgyptGulfofSuezS650TL => CreateLightWeightInstance(0x1262);

                public static CoordinateSystem EuropeanDatum1950 => CreateLightWeightInstance(0x1086);

                public static CoordinateSystem EuropeanLibyanDatum1979 => CreateLightWeightInstance(0x103f);

                public static CoordinateSystem Garoua => CreateLightWeightInstance(0x108a);

                public static CoordinateSystem Hartebeesthoek1994 => CreateLightWeightInstance(0x1034);

                public static CoordinateSystem IGC1962Arcofthe6thParallelSouth => CreateLightWeightInstance(0x1259);

                public static CoordinateSystem IGCB1955 => CreateLightWeightInstance(0x125d);

                public static CoordinateSystem IGNAstro1960 => CreateLightWeightInstance(0x125c);

                public static CoordinateSystem Jouik1961 => CreateLightWeightInstance(0x1247);

                public static CoordinateSystem Kasai1953 => CreateLightWeightInstance(0x1258);

                public static CoordinateSystem Katanga1955 => CreateLightWeightInstance(0x1257);

                public static CoordinateSystem Kousseri => CreateLightWeightInstance(0x1066);

                public static CoordinateSystem KuwaitOilCompany => CreateLightWeightInstance(0x1096);

                public static CoordinateSystem KuwaitUtility => CreateLightWeightInstance(0x10df);

                public static CoordinateSystem Leigon => CreateLightWeightInstance(0x109a);

                public static CoordinateSystem LePouce1934 => CreateLightWeightInstance(0x125b);

                public static CoordinateSystem LGD2006 => CreateLightWeightInstance(0x1292);

                public static CoordinateSystem Liberia1964 => CreateLightWeightInstance(0x109b);

                public static CoordinateSystem Locodjo1965 => CreateLightWeightInstance(0x102e);

                public static CoordinateSystem Lome => CreateLightWeightInstance(0x109c);

                public static CoordinateSystem Madzansua => CreateLightWeightInstance(0x1020);

                public static CoordinateSystem Mahe1971 => CreateLightWeightInstance(0x10a0);

                public static CoordinateSystem Malongo1987 => CreateLightWeightInstance(0x10a3);

                public static CoordinateSystem Manoca => CreateLightWeightInstance(0x10a4);

                public static CoordinateSystem Manoca1962 => CreateLightWeightInstance(0x1061);

                public static CoordinateSystem Massawa => CreateLightWeightInstance(0x10a6);

                public static CoordinateSystem Mauritania1999 => CreateLightWeightInstance(0x125e);

                public static CoordinateSystem Merchich => CreateLightWeightInstance(0x10a5);

                public static CoordinateSystem MerchichDegrees => CreateLightWeightInstance(0x19745);

                /// <summary>
                /// Obsolete and hidden from editor listings, yet it still creates an instance from
                /// its own id, which differs from the ids of Mhast1951, MhastOnshore and
                /// MhastOffshore.
                /// </summary>
                [Obsolete("No longer a valid CoordinateSystem."), EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Mhast => CreateLightWeightInstance(0x10a8);

                public static CoordinateSystem Mhast1951 => CreateLightWeightInstance(0x125f);

                public static CoordinateSystem MhastOffshore => CreateLightWeightInstance(0x1261);

                public static CoordinateSystem MhastOnshore => CreateLightWeightInstance(0x1260);

                public static CoordinateSystem Minna => CreateLightWeightInstance(0x10a7);

                public static CoordinateSystem Moznet => CreateLightWeightInstance(0x1022);

                public static CoordinateSystem MPoraloko => CreateLightWeightInstance(0x10aa);

                public static CoordinateSystem Nahrwan1967 => CreateLightWeightInstance(0x10ae);

                public static CoordinateSystem NationalGeodeticNetworkKuwait => CreateLightWeightInstance(0x10de);

                public static CoordinateSystem NordSahara1959 => CreateLightWeightInstance(0x10d3);

                public static CoordinateSystem NordSahara1959Paris => CreateLightWeightInstance(0x12d3);

                public static CoordinateSystem Nouakchott1965 => CreateLightWeightInstance(0x1248);

                public static CoordinateSystem Observatario => CreateLightWeightInstance(0x1021);

                /// <summary>
                /// Kept here, hidden from editor listings, with the same construction as the other
                /// entries; the attribute names Asia as its new place.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Asia."), EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Oman => CreateLightWeightInstance(0x9156);

                public static CoordinateSystem Palestine1923 => CreateLightWeightInstance(0x10b9);

                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Asia."), EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem PDO1993 => CreateLightWeightInstance(0x1026);

                public static CoordinateSystem Point58 => CreateLightWeightInstance(0x120c);

                public static CoordinateSystem PointeNoire => CreateLightWeightInstance(0x10ba);

                public static CoordinateSystem Qatar1948 => CreateLightWeightInstance(0x10be);

                public static CoordinateSystem Qatar1974 => CreateLightWeightInstance(0x10bd);

                public static CoordinateSystem RGM04 => CreateLightWeightInstance(0x1175);

                public static CoordinateSystem RGRDC2005 => CreateLightWeightInstance(0xfce);

                public static CoordinateSystem Schwarzeck => CreateLightWeightInstance(0x10c5);

                public static CoordinateSystem SierraLeone1924 => CreateLightWeightInstance(0x104e);

                public static CoordinateSystem SierraLeone1960 => CreateLightWeightInstance(0x196a7);

                public static CoordinateSystem SierraLeone1968 => CreateLightWeightInstance(0x104f);

                public static CoordinateSystem SouthYemen => CreateLightWeightInstance(0x1044);

                public static CoordinateSystem Sudan => CreateLightWeightInstance(0x10c8);

                public static CoordinateSystem Tananarive1925 => CreateLightWeightInstance(0x10c9);

                public static CoordinateSystem Tananarive1925Paris => CreateLightWeightInstance(0x12ca);

                public static CoordinateSystem Tete => CreateLightWeightInstance(0x101f);

                public static CoordinateSystem TrucialCoast1948 => CreateLightWeightInstance(0x10cf);

                public static CoordinateSystem Voirol1875 => CreateLightWeightInstance(0x10d0);

                /// <summary>
                /// Obsolete alias with the same id value as Voirol1875.
                /// </summary>
                [Obsolete("Use Voirol1875 instead."), EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Voirol1875Degrees => CreateLightWeightInstance(0x10d0);

                public static CoordinateSystem Voirol1875Grads => CreateLightWeightInstance(0x196cb);

                public static CoordinateSystem Voirol1875Paris => CreateLightWeightInstance(0x12cb);

                /// <summary>
                /// Obsolete alias with the same id value as Voirol1879Grads; Voirol1879Degrees uses
                /// a different id.
                /// </summary>
                [Obsolete("Use Voirol1879Grads instead."), EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Voirol1879 => CreateLightWeightInstance(0x196cc);

                public static CoordinateSystem Voirol1879Degrees => CreateLightWeightInstance(0x123f);

                public static CoordinateSystem Voirol1879Grads => CreateLightWeightInstance(0x196cc);

                public static CoordinateSystem Voirol1879Paris => CreateLightWeightInstance(0x12d5);

                public static CoordinateSystem VoirolUnifie1960 => CreateLightWeightInstance(0x10d1);

                public static CoordinateSystem VoirolUnifie1960Degrees => CreateLightWeightInstance(0x19771);

                public static CoordinateSystem VoirolUnifie1960Paris => CreateLightWeightInstance(0x12cc);

                public static CoordinateSystem YemenNGN1996 => CreateLightWeightInstance(0x1043);

                public static CoordinateSystem Yoff => CreateLightWeightInstance(0x10d6);
            }

            /// <summary>
            /// Catalog of lightweight instances built the same way as the Africa entries.
            /// </summary>
            public static class Antarctica
            {
                public static CoordinateSystem AustralianAntarctic1998 => CreateLightWeightInstance(0x1050);

                public static CoordinateSystem CampAreaAstro => CreateLightWeightInstance(0x126b);

                public static CoordinateSystem DeceptionIsland => CreateLightWeightInstance(0x1280);

                public static CoordinateSystem Petrels1972 => CreateLightWeightInstance(0x121c);

                public static CoordinateSystem PointeGeologiePerroud1950 => CreateLightWeightInstance(0x121d);

                public static CoordinateSystem RSRGD2000 => CreateLightWeightInstance(0x129c);
            }

            public static partial class Asia
            {
                /// <summary>
                /// Same id value as the Africa entry of the same name, so the two compare equal
                /// under Equals; EuropeanDatum1950 is shared with Africa in the same way.
                /// </summary>
                public static CoordinateSystem AinelAbd1970 => CreateLightWeightInstance(0x106c);

                public static CoordinateSystem Batavia => CreateLightWeightInstance(0x1073);

                public static CoordinateSystem BataviaJakarta => CreateLightWeightInstance(0x12cd);

                public static CoordinateSystem Beijing1954 => CreateLightWeightInstance(0x1076);

                public static CoordinateSystem BukitRimpah => CreateLightWeightInstance(0x107b);

                public static CoordinateSystem ChinaGeodeticCoordinateSystem2000 => CreateLightWeightInstance(0x118a);

                public static CoordinateSystem DeirezZor => CreateLightWeightInstance(0x1083);

                public static CoordinateSystem DGN1995 => CreateLightWeightInstance(0x1293);

                public static CoordinateSystem European1950ED77 => CreateLightWeightInstance(0x103a);

                public static CoordinateSystem EuropeanDatum1950 => CreateLightWeightInstance(0x1086);

                /// <summary>
                /// Obsolete Asia entries stay callable but hidden, and each attribute points to the
                /// SpheroidBased catalog.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SpheroidBased."), EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Everest1830 => CreateLightWeightInstance(0xfca);

                public static CoordinateSystem EverestBangladesh => CreateLightWeightInstance(0x9152);

                [Obsolete("Use CoordinateSystem.GeographicCoordinateSystems.SpheroidBased.EverestDefinition1962 instead."), EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem EverestDef1962 => CreateLightWeightInstance(0xfcc);

                [Obsolete("Use CoordinateSystem.GeographicCoordinateSystems.SpheroidBased.EverestDefinition1967 instead."), EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem EverestDef1967 => CreateLightWeightInstance(0xfb0);
            }
        }
    }
}
