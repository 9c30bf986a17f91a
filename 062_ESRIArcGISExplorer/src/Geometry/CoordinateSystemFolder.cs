/*
 * Exposes a .NET type as a browsable folder of coordinate systems using reflection. The wrapped
 * type's public nested types become child folders, and its public properties become
 * CoordinateSystemInfo entries. The listing methods build each child object when they are called,
 * so nothing is cached between calls. Every public member starts with EntryPoint, which ties an
 * instance to the thread that ran its constructor.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CoordinateSystemFolder
    {
        /// <summary>
        /// Win32 id of the constructing thread; zero means OnConstruction has not run, and
        /// EntryPoint reports that case separately.
        /// </summary>
        private protected uint _threadId;

        #region internal objects...
        private Type folder;
        #endregion

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        /// <summary>
        /// Records the thread id first, then runs environment setup and the STA thread check; the
        /// constructor must call this before any other member is used.
        /// </summary>
        private protected void OnConstruction()
        {
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }

        /// <summary>
        /// Guard at the top of every public member: a call from any thread other than the recorded
        /// one is handed to the illegal-access handler instead of proceeding.
        /// </summary>
        private protected void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                if (0 == _threadId)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }

        #region constructors...
        public CoordinateSystemFolder(Type coordinateSystemFolder)
        {
            OnConstruction();
            this.folder = coordinateSystemFolder;
        }
        #endregion

        #region props...
        /// <summary>
        /// Builds one new folder for each public nested type, in the order reflection returns them.
        /// </summary>
        public List<CoordinateSystemFolder> GetCoordinateSystemFolders()
        {
            EntryPoint();
            List<CoordinateSystemFolder> folders = new List<CoordinateSystemFolder>();
            Type[] nestedTypes = this.folder.GetNestedTypes();
            foreach (Type type in nestedTypes)
            {
                folders.Add(new CoordinateSystemFolder(type));
            }
            return folders;
        }

        public List<CoordinateSystemInfo> GetCoordinateSystems()
        {
            EntryPoint();
            List<CoordinateSystemInfo> proprties = new List<CoordinateSystemInfo>();
            PropertyInfo[] propertyInfos = this.folder.GetProperties();
            foreach (PropertyInfo info in propertyInfos)
            {
                proprties.Insert(0, new CoordinateSystemInfo(info));
            }
            return proprties;
        }

        /// <summary>
        /// Both this method and GetCoordinateSystems insert at index 0, so the two reversals
        /// cancel: properties A, B, C give infos C, B, A and then names A, B, C.
        /// </summary>
        public List<string> GetContainedCordinateSystemNames()
        {
            EntryPoint();
            List<string> names = new List<string>();
            List<CoordinateSystemInfo> sys = GetCoordinateSystems();
            foreach (CoordinateSystemInfo info in sys)
            {
                names.Insert(0, info.Name);
            }
            return names;
        }

        public string Name
        {
            get
            {
                EntryPoint();
                return this.folder.Name;
            }
        }
        #endregion
    }
}
