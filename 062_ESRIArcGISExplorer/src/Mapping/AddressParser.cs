using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Mapping
{
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    sealed public class AddressParser
    {
        #region Private Fields (10)

        private uint _threadId;
        private bool _foundExactCountry;
        private int _parsedCountryCount;
        private string _address;
        private string _city;
        private string _zip;
        private string _state;
        private string _dataSource;
        private string _countryCode;
        private readonly ESRI.ArcGISExplorer.Internal.AddressParserHandle _iParser;

        #endregion Private Fields

        private void OnConstruction()
        {
            _threadId = ESRI.ArcGISExplorer.Internal.NativeThreadMethods.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }

        /// <summary>
        /// Every public member calls this first; any thread other than the creating one throws. An
        /// id of 0 means OnConstruction never ran, which is reported as an internal error and not
        /// as a threading fault.
        /// </summary>
        private void EntryPoint()
        {
            if (ESRI.ArcGISExplorer.Internal.NativeThreadMethods.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        #region Public Properties (2)

        /// <summary>
        /// Specifies whether the specified countryCode matches an entry in the gazetteer.
        /// </summary>
        /// <value>Specifies whether the specified countryCode matches an entry in the gazetteer.</value>
        public bool FoundExactCountry
        {
            get
            {
                EntryPoint();
            
                return _foundExactCountry;      
            }
        }

        /// <summary>
        /// Specifies the running total of countries parsed and then found in the gazetteer.
        /// </summary>
        /// <value>Specifies the running total of countries parsed and then found in the gazetteer.</value>
        public int ParsedCountryCount
        {
            get
            {
                EntryPoint();
            
                return _parsedCountryCount;      
            }
        }
        #endregion Public Properties
    }
}
