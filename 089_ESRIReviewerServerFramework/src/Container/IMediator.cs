/*
 * Declares mediators that carry a name and description, in a REST form that is configured and
 * yields a resource tree, and a SOAP form that supplies WSDL fragments and handles string
 * messages.
 */
using System.Runtime.CompilerServices;

namespace ESRI.ReviewerServer.Framework.Container {
  public interface IMediator 
  {
    string Name { get; }
    string Description { get; }
  }

  /// <summary>
  /// The out modifier lets a mediator of a derived tree type be used where a base tree type is
  /// expected.
  /// </summary>
  public interface IRestMediator<out T> : IMediator
  {
    T GetRestResourceTree();
	  
  	/// <summary>
		/// Call to Configure the ServerObject Mediator.
		/// </summary>
		/// <param name="serverObjectName"></param>
		/// <param name="serverObjectType"></param>
		/// <param name="serverObjectFolderName"></param>
    void Configure(string serverObjectName, string serverObjectType, string serverObjectFolderName = null);
  }

  public interface ISoapMediator : IMediator
  {
    string MessageWsdl { get; }
    string PortTypeWsdl { get; }
    string BindingWsdl { get; }
    string TypeWsdl { get; }
    string HandleMessage(string requestMessage);
    System.Collections.Generic.IEnumerable<string> SupportedMethods { get; }
    string NamespaceURI { get; }
  }
}
