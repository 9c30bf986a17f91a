using System.Collections.Generic;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// This class encapsulates code related to Property Sheet functionalities that  will be shared by .NET and C++
    /// wrappers.
    /// Current implementation is based on IPropertyChangeNotifySink interface. Implementing classes need to implement
    /// the callback methods of IPropertyChangeNotifySink in order to receive notifications of this class. 
    /// </summary>
    public class PropertySheetHelper : IPropertySheetHelper
    {

        /// <summary>
        ///This implementation is based on the Dictionary. It has a Key and Value pair. Each subscriber will get a 
        /// unique key that it will get back as returned value of Subscribe method. This key will be used later by this
        /// class to notify the property change.
        /// </summary>
        private Dictionary<int, IPropertyChangeNotifySink> m_ipSubcribersList;

        //Current value of the cookie. 
        private int NextCookie = 1;


        /// <summary>
        /// This class implements IPropertySheetHelper which is a .NET COM interface.
        /// </summary>
        public PropertySheetHelper()
        {
            m_ipSubcribersList = new Dictionary<int, IPropertyChangeNotifySink>();
        }

        /// <summary>
        /// Client (.NET class) interested in the notifications calls this method and passes a reference to callback 
        /// interface. That reference is stored as part of Dictionary. 
        /// </summary>
        /// <param name="ipNotifySink">
        /// A .NET class that implements IPropertyChangeNotifySink could be passed as a parameter.</param>
        /// <returns>
        /// Returns the unique id as the "cookie".
        /// This cookie must be used while calling the Unsubscribe Method later.
        /// </returns>
        public int Subscribe(IPropertyChangeNotifySink ipNotifySink)
        {
            // Cookies come from a counter that only increases, so a cookie is never reused after
            // UnSubscribe. The first subscriber gets 1 and the next gets 2. Subscribing the same
            // sink twice gives two cookies and two notifications per change.
            m_ipSubcribersList.Add(NextCookie, ipNotifySink);
            NextCookie++;
            // Returns the key just stored. For the first subscriber this is 1, while NextCookie
            // has already become 2.
            return NextCookie - 1;
        }

        /// <summary>
        /// This method is used by the clients to let this class know that they are not interested in getting further
        /// notifications.The cookie received in this call ,which was returned from the previous Subscribe call will be 
        /// used  to identify the item in the m_ipSubcribersList.
        /// </summary>
        /// <param name="Cookie">Unique id for each client.</param>
        /// <returns>Successfull status of the unsubscribe event.</returns>
        public bool UnSubscribe(int Cookie)
        {
            // An unknown or already removed cookie returns false and changes nothing.
            if (m_ipSubcribersList.ContainsKey(Cookie))
            {
                m_ipSubcribersList.Remove(Cookie);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Property change event on any of the property gets triggered by calling this method. This class iterates 
        /// through all the classes that had called Subscribe method and triggers the change property callback method 
        /// for all of them. The class which triggered this event also get this notification,in oder to preventing this
        /// an additional parameter cookie is also passed to this method. As iteration goes through the Subscribers list
        /// used the cookie to identifiy the class that triggered the event and skip the notification. 
        /// Client implementing IPropertyChangeNotifySink need to handle the notifications in their respective 
        /// implementation of the respective methods.
        /// </summary>
        /// <param name="PageName">Name of the PageName in which the change occured</param>
        /// <param name="PropertyName">Name of the Property that had changed</param>
        /// <param name="oldValue">Old Value of the property</param>
        /// <param name="newValue"> New Value of the property</param>
        /// <param name="Cookie">Unique Ide of the class triggering the event</param>
        public void NotifyPropertyChanged(string PageName, string PropertyName, object oldValue, object newValue, int Cookie)
        {
            // Passing a cookie that no subscriber holds, such as 0, notifies every subscriber.
            // Callbacks must not call Subscribe or UnSubscribe during this loop, because changing
            // the dictionary mid-enumeration throws InvalidOperationException.
            foreach (var ipKeyValuePair in m_ipSubcribersList)
            {
                if (ipKeyValuePair.Key != Cookie)
                {
                    // The order of notifications follows dictionary enumeration, which Dictionary
                    // does not guarantee.
                    ipKeyValuePair.Value.PropertyChanged(PageName, PropertyName, oldValue, newValue);
                }
            }
        }

    }
}
