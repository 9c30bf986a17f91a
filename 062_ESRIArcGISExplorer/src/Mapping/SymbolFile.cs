using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Defines a set of symbols that can be saved to an XML file.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class SymbolFile
	{

        private uint _threadId;
        private string _path;
        private Collection<Symbol> _symbols;

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        /// <summary>
        /// Records the creating thread and checks the threading model.
        /// </summary>
        private void OnConstruction()
        {
            // The creating thread is stored so every later call can be checked against it.
            _threadId = GetCurrentThreadId();
            Internal.Environment.Init();
            Internal.ComHelpers.CheckSTAThread();
        }

        /// <summary>
        /// Ensures the object is accessed from the thread that created it.
        /// </summary>
        private void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                // A zero id means OnConstruction never ran, which is reported separately from a
                // wrong-thread call.
                if (_threadId == 0u)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private void BaseClassOnly()
        {
        }

        /// <summary>
		/// Allows this class to be instantiated from managed code.
		/// </summary>
		public SymbolFile()
		{
            OnConstruction();
            // Starts with an empty collection so a new file can be saved without adding symbols.
            Symbols = new Collection<Symbol>();
        }

        /// <summary>
        /// Loads the symbol file from disk.
        /// </summary>
        /// <param name="path"><see cref="T:System.String"/> The path containing the symbol file.</param>
        /// <returns><see cref="T:SymbolFile"/> A SymbolFile class housing all symbols.</returns>
        public static SymbolFile LoadFromFile(string path)
        {
            XmlReader symbolReader;
            SymbolFile symbolFile = null;
            Internal.Environment.Init();
            Internal.ComHelpers.CheckSTAThread();
            // Deserialization calls the public constructor, so the loaded object is bound to the
            // loading thread.
            XmlSerializer serializer = new XmlSerializer(typeof(SymbolFile));
            symbolFile = null;
            // The reader is created before the try block, so a missing file throws without
            // entering the cleanup.
            symbolReader = XmlReader.Create(path);
            try
            {
                symbolFile = (SymbolFile)serializer.Deserialize(symbolReader);
            }
            finally
            {
                if (null != symbolReader)
                {
                    IDisposable disposable = symbolReader as IDisposable;
                    if (null != disposable)
                    {
                        disposable.Dispose();
                    }
                }
            }
            return symbolFile;
        }

        /// <summary>
        /// Saves the symbol file to an absolute path.
        /// </summary>
        /// <param name="path"><see cref="T:System.String"/> The file path to save to.</param>
        public void SaveAs(string path)
        {
            TextWriter tw = null;
            EntryPoint();
            XmlSerializer serializer = new XmlSerializer(typeof(SymbolFile));
            // StreamWriter creates or overwrites the file at this path.
            tw = new StreamWriter(path);
            try
            {
                serializer.Serialize(tw, this);
            }
            finally
            {
                if (null != tw)
                {
                    IDisposable disposable = tw as IDisposable;
                    if (null != disposable)
                    {
                        disposable.Dispose();
                    }
                }
            }
            // Path is recorded only after a successful write, so a failed save keeps the previous
            // path.
            this.Path = path;
        }

        #region Public Properties
        /// <summary>
        /// Gets or sets path of the symbol file.
        /// </summary>
        [XmlIgnore]
        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                _path = value;
            }
        }

        /// <summary>
        /// Gets or sets symbols defined in the file.
        /// </summary>
        [XmlArrayItem(Type = typeof(Symbol))]
        public Collection<Symbol> Symbols
        {
            get
            {
                return _symbols;
            }
            set
            {
                _symbols = value;
            }
        }
        #endregion
    }
}
