namespace Esri.ArcGISRuntime.Geometry
{
    using RuntimeCoreNet;

    internal class SRDef
    {
        private CoreSpatialReferenceDefinition _coreDef;

        private void FixWkt()
        {
            // Text is never left null, so comparisons and hashing of the text do not have to
            // handle null.
            if (_coreDef.Text == null)
            {
                // make sure it's not null.
                _coreDef.Text = string.Empty;
            }
        }

        public SRDef()
        {
            FixWkt();
        }

        public SRDef(CoreSpatialReferenceDefinition def)
        {
            _coreDef = def;
            FixWkt();
        }

        public CoreSpatialReferenceDefinition CoreDef
        {
            get
            {
                return _coreDef;
            }
            set
            {
                _coreDef = value;
                FixWkt();
            }
        }

        public SRDef(int wkid, int vcs, string wkt)
        {
            _coreDef.Id = wkid;
            _coreDef.VcsId = vcs;
            _coreDef.Text = wkt;
            FixWkt();
        }

        public int Wkid
        {
            get
            {
                return _coreDef.Id;
            }
            set
            {
                _coreDef.Id = value;
            }
        }

        public int VerticalWkid
        {
            get
            {
                return _coreDef.VcsId;
            }
            set
            {
                _coreDef.VcsId = value;
            }
        }

        public string WkText
        {
            get
            {
                return _coreDef.Text;
            }
            set
            {
                _coreDef.Text = value;
                FixWkt();
            }
        }

        public bool IsEmpty
        {
            // Empty means no id and no text.
            get { return Wkid == 0 && string.IsNullOrEmpty(WkText); }
        }

        public override bool Equals(object obj)
        {
            // if it's an object of the right type continue, else return false
            SRDef other = obj as SRDef;
            if (other == null)
            {
                return false;
            }
            // quick, easy test 
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            // if it has a WKID compare both WKIDs not the WKT since the WKT could be
            // substantially different yet resolve to the same WKID.
            if (Wkid != 0 || other.Wkid != 0)
            {
                // if both WKIDs are the same they they are the same.
                return Wkid == other.Wkid && VerticalWkid == other.VerticalWkid;
            }

            // compare the WKT
            return WkText == other.WkText;
        }

        public override int GetHashCode()
        {
            // Only a positive id is used as the hash, matching the id comparison in Equals.
            // Otherwise the text hash is used.
            if (_coreDef.Id > 0)
            {
                return _coreDef.Id;
            }
            if (!string.IsNullOrEmpty(_coreDef.Text))
            {
                return _coreDef.Text.GetHashCode();
            }
            return 0;
        }
    }
}
