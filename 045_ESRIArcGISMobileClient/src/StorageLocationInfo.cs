/*
 * Describes a storage root by its full path and a display name, both fixed at construction. The
 * root "\\" displays as "Main Memory"; any other path displays without its first character.
 * EquivalentTo compares both names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace ESRI.ArcGIS.Mobile.Client
{
    class StorageLocationInfo
    {
        /// <summary>
        /// Passes the full path to the string constructor, so a null directory is rejected there
        /// with an ArgumentNullException.
        /// </summary>
        public StorageLocationInfo(DirectoryInfo rootDir)
            : this(rootDir != null ? rootDir.FullName : null)
        {
            if (rootDir == null)
                throw new System.ArgumentNullException("rootDir");
        }

        public StorageLocationInfo(String rootDir)
        {
            if (rootDir == null)
                throw new System.ArgumentNullException("rootDir");

            this.FullName = rootDir;

            if (this.FullName == "\\")
                this.DisplayName = "Main Memory";
            else
                this.DisplayName = rootDir.Remove(0, 1);//remove the slash from the beginning
        }

        public static StorageLocationInfo MainMemory
        {
            // Builds a new instance on each call, so compare with EquivalentTo rather than by
            // reference.
            get
            {
                return new StorageLocationInfo("\\");
            }
        }

        public String FullName
        {
            get;
            private set;
        }

        public String DisplayName
        {
            get;
            private set;
        }

        public override string ToString()
        {
            return FullName;
        }

        public Boolean EquivalentTo(StorageLocationInfo other)
        {
            if (other == null)
                return false;

            if (FullName != other.FullName)
                return false;

            if (DisplayName != other.DisplayName)
                return false;

            return true;
        }
    }
}
