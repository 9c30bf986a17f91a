namespace ESRI.ArcGIS.SOESupport
{
  using Geodatabase;
  using System;
  using System.Security;
  using System.Text;
  using System.Xml.Serialization;
  using esriSystem;

  /// <summary>
  /// This class encapsulates the SOE runtime plumbing. It implements the
  /// <see cref="IRequestHandler2"/> interface which ArcGIS Server uses to dispatch
  /// incoming SOAP requests.
  /// 
  /// The SOE embeds an instance of this class and delegates to it in methods that are
  /// required in its extension points.
  /// </summary>
  public sealed class SoeSoapImpl : IRequestHandler2
  {
    public delegate void HandleSoapMessage(IMessage reqMsg, IMessage respMsg);

    private string soeName;
    private ServerLogger logger;
    SoapCapabilities soapCaps;

    HandleSoapMessage handleSoapMessage;

    public SoeSoapImpl(string soeName, HandleSoapMessage HandleSoapMessage)
    {
      this.soeName = soeName;
      this.logger = new ServerLogger();
      this.handleSoapMessage = HandleSoapMessage;
    }

    public SoeSoapImpl(string soeName, SoapCapabilities soapCaps, HandleSoapMessage HandleSoapMessage)
      : this(soeName, HandleSoapMessage)
    {
      this.soapCaps = soapCaps;
    }

    public byte[] HandleBinaryRequest(ref byte[] request)
    {
      // Only string SOAP requests are handled; both binary entry points always throw.
      throw new NotSupportedException("Binary requests are not supported.");
    }

    public byte[] HandleBinaryRequest2(string capabilities, ref byte[] request)
    {
      throw new NotSupportedException("Binary requests are not supported.");
    }

    public string HandleStringRequest(string capabilities, string request)
    {
      AutoTimer timer = new AutoTimer();

      // This is the log label only until the message name is read, so deserialization failures are
      // logged under it.
      string operation = soeName + ".HandleStringRequest";
      IMessage reqMsg;
      
      try
      {
        IXMLStream reqXmlStream = new XMLStreamClass();
        reqXmlStream.LoadFromString(request);

        reqMsg = new MessageClass();
        reqMsg.ReadXML((IStream)reqXmlStream);

        // From here on, logs carry the qualified name, e.g. SOE "Geo" and method "Find" give
        // "Geo.Find".
        operation = QualifiedMethodName(this.soeName, reqMsg.Name);

        this.logger.LogRequest(operation, request);
      }
      catch (Exception e)
      {
        string errorMsg = "Unable to deserialize SOAP message.";
        this.logger.LogMessage(ServerLogger.msgType.error, operation, 0, timer.Elapsed, errorMsg + "\n" + e.Message);
        // Every failure path returns a fault string instead of throwing back to the server.
        return CreateSoapFault(errorMsg);
      }

      // The capability check runs before the handler so a disabled method never reaches SOE code.
      // With no SoapCapabilities given, every method is dispatched.
      try
      {
        // If caps checking is enabled on this handler
        if (this.soapCaps != null)
        {
          // invoke it passing in the capabilities and method name
          this.soapCaps.CheckCapability(capabilities, reqMsg.Name);
        }
      }
      catch (Exception e)
      {
        //Return a SOAP Fault back to the caller if the capacities check failed...
        this.logger.LogMessage(ServerLogger.msgType.error, operation, 0, timer.Elapsed, e.Message);
        return CreateSoapFault(e.Message);
      }

      IMessage respMsg = null;

      try
      {
        // The handler fills in the empty response message it is given.
        respMsg = new MessageClass();

        //Dispatch message to derived class for processing.
        this.handleSoapMessage(reqMsg, respMsg);
      }
      catch (Exception e)
      {
        //Return a SOAP Fault back to the caller if the actual SOE code failed...
        this.logger.LogMessage(ServerLogger.msgType.error, operation, 0, timer.Elapsed, e.Message);
        return CreateSoapFault(e.Message);
      }

      try
      {
        IXMLStream resXmlStream = new XMLStreamClass();
        respMsg.WriteXML((IStream)resXmlStream);
        string response = resXmlStream.SaveToString();

        this.logger.LogResponse(operation, response, timer.Elapsed);

        return response;
      }
      catch (Exception e)
      {
        string errorMsg = "Unable to serialize SOAP response.";
        this.logger.LogMessage(ServerLogger.msgType.error, operation, 0, timer.Elapsed, errorMsg + "\n" + e.Message);
        return CreateSoapFault(errorMsg);
      }
    }

    private string QualifiedMethodName(string soeName, string methodName)
    {
      return soeName + "." + methodName;
    }

    private string CreateSoapFault(string faultString)
    {
      // A null message still produces a fault, with a generic text.
      if (faultString == null)
      {
        faultString = "Unexpected error.";
      }

      // Escaping keeps markup characters in the message from breaking the envelope. It is done
      // before sizing so the escaped length is counted.
      faultString = SecurityElement.Escape(faultString);

      StringBuilder sb = new StringBuilder(500 + faultString.Length);

      sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
      sb.Append("<soap:Envelope");
      sb.Append(" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"");
      sb.Append(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
      sb.Append(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">");
      sb.Append("  <soap:Body>");
      sb.Append("    <soap:Fault>");
      // All faults are reported as client faults, including failures inside the SOE handler.
      sb.Append("      <faultcode>soap:client</faultcode>");
      sb.Append("      <faultstring>");
      sb.Append(faultString);
      sb.Append("      </faultstring>");
      sb.Append("      <detail></detail>");
      sb.Append("    </soap:Fault>");
      sb.Append("  </soap:Body>");
      sb.Append("</soap:Envelope>");

      return sb.ToString();
    }
  }
}
