using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Plain value holder for an address search; every property is a free string with no checks,
    /// and a null field stays null.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    sealed public class Address
    {
        private uint _threadId;

        /// <summary>
        /// Records the creating thread and checks that it is an STA thread; the creating thread's
        /// id is kept in _threadId.
        /// </summary>
        private void OnConstruction()
        {
            _threadId = ESRI.ArcGISExplorer.Internal.NativeThreadMethods.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }

        #region Constructors (2)
        public Address(string street, string city, string postalCode, string stateProvince, string dataSource, string country)
        {
            OnConstruction();
            Street = street;
            City = city;
            PostalCode = postalCode;
            StateProvince = stateProvince;
            DataSource = dataSource;
            Country = country; 
        }

        /// <summary>
        /// Creates a new Address instance.
        /// </summary>
        public Address()
        {
            OnConstruction(); 
        }
        #endregion Constructors

        #region Public Properties (6)

        /// <summary>
        /// The street of the address to find.
        /// </summary>
        /// <value>The street of the address to find.</value>
        public string Street { get; set; }

        /// <summary>
        /// The city of the address to find.
        /// </summary>
        /// <value>The city of the address to find.</value>
        public string City { get; set; }

        /// <summary>
        /// The postal code of the address to find.
        /// </summary>
        /// <value>The postal code of the address to find.</value>
        public string PostalCode { get; set; }

        /// <summary>
        /// The state or province of the address to find.
        /// </summary>
        /// <value>The state or province of the address to find.</value>
        public string StateProvince { get; set; }

        /// <summary>
        /// The data source to use when searching for the address.
        /// </summary>
        /// <value>The data source to use when searching for the address.</value>
        public string DataSource { get; set; }

        /// <summary>
        /// The country of the address to find.
        /// </summary>
        /// <value>The country of the address to find.</value>
        public string Country { get; set; }

        #endregion Public Properties

    }
}
