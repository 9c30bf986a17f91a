/*
 * Dispatches SOAP messages to the mediator that declared support for the message's name. It also
 * concatenates the WSDL fragments of all mediators so that one combined description can be
 * exposed. The constructor fills a case-insensitive map from method name to mediator once.
 * HandleSoapMessage deserializes a message only to read its name, then passes the original text to
 * the mapped mediator.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ESRI.ArcGIS.esriSystem;

using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine.Utilities;

namespace ESRI.ReviewerServer.Container
{
    public class SoapMediatorSwitch
    {
        /// <summary>
        /// Used to map Message names to an ISoapMediator that supports that message
        /// </summary>
        private IDictionary<string, ISoapMediator> m_ipSoapMessageHandlers =
                new Dictionary<string, ISoapMediator>(StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// Each WSDL string starts as null, and += on null yields just the appended text; fragments
        /// appear in the order the mediators were given.
        /// </summary>
        private string m_sBindingWsdl;
        private string m_sTypeWsdl;
        private string m_sPortTypeWsdl;
        private string m_sMessageWsdl;

        private List<ISoapMediator> m_ipSoapMediators;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mediators"></param>
        public SoapMediatorSwitch(IEnumerable<ISoapMediator> mediators)
        {
            m_ipSoapMediators = new List<ISoapMediator>(mediators);

            // Seed the collection
            foreach (ISoapMediator iSoapMediator in m_ipSoapMediators)
            {
                // Aggregate together the wsdl components from all the mediators
                m_sBindingWsdl += iSoapMediator.BindingWsdl;
                m_sMessageWsdl += iSoapMediator.MessageWsdl;
                m_sPortTypeWsdl += iSoapMediator.PortTypeWsdl;
                m_sTypeWsdl += iSoapMediator.TypeWsdl;

                // add a mapping for each supported message name to the mediator
                // that supports it
                foreach (string sMethodName in iSoapMediator.SupportedMethods)
                {
                    // Dictionary.Add throws if two mediators claim the same method name, including
                    // names that differ only in case, so names must be unique across all
                    // mediators.
                    m_ipSoapMessageHandlers.Add(sMethodName, iSoapMediator);
                }
            }
        }

        public string HandleSoapMessage(string soapMessage)
        {
            IMessage iMessage = EngineUtilities.DeserializeSoapMessage(soapMessage);
            // Unknown names throw instead of returning a result; for example, a message named
            // "Foo" with no mediator produces "Could not find a handler function for message Foo".
            if (m_ipSoapMessageHandlers.ContainsKey(iMessage.Name))
            {
                ISoapMediator iMediator = m_ipSoapMessageHandlers[iMessage.Name];
                return iMediator.HandleMessage(soapMessage);
            }
            else
            {
                throw new Exception(
                    string.Format("Could not find a handler function for message {0}",
                    iMessage.Name));
            }
        }

        public string BindingWsdl
        {
            get
            {
                return m_sBindingWsdl;
            }
        }

        public string PortTypeWsdl
        {
            get
            {
                return m_sPortTypeWsdl;
            }
        }

        public string MessageWsdl
        {
            get
            {
                return m_sMessageWsdl;
            }
        }

        public string TypeWsdl
        {
            get
            {
                return m_sTypeWsdl;
            }
        }
    }
}
