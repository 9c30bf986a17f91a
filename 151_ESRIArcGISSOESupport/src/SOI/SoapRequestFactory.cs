namespace ESRI.ArcGIS.SOESupport.SOI
{
  using esriSystem;

  /// <summary>
  /// Factory to create objects necessary for SOI implementations that work in the SOAP space.
  /// </summary>
  public static class SoapRequestFactory
  {
    /// <summary>
    /// Creates a <see cref="SoapRequest"/> object.
    /// </summary>
    /// <param name="requestType">A SoapRequestType that determines if the object is <see cref="SoapStringRequest"/> or <see cref="SoapBinaryRequest"/>.</param>
    /// <param name="inRequest">The <see cref="IMessage"/> containing the data to be sent with this request object.</param>
    /// <returns>A <see cref="SoapRequest"/> if successful, or <c>null</c> if unsuccessful.</returns>
    public static SoapRequest Create(SoapRequestType requestType, IMessage inRequest)
    {
      switch (requestType)
      {
        case SoapRequestType.Xml:
          // The message is converted immediately, so the request holds the converted body, not the
          // IMessage.
          return new SoapStringRequest() { Body = SoapSOIHelper.ConvertMessageToStringRequest(inRequest) };
          
        case SoapRequestType.Binary:
          return new SoapBinaryRequest() { Body = SoapSOIHelper.ConvertMessageToBinaryRequest(inRequest) };          
      }

      // Any other SoapRequestType value falls through to null, so the result must be checked.
      return null;
    }
  }

}
