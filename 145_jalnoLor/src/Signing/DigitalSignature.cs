using System;
using System.Security.Cryptography.X509Certificates;

namespace ESRI.ArcGIS.Desktop.Signing {
/// <summary>
/// One signature of a signed file and the certificate that made it.
/// </summary>
public class DigitalSignature
{
	private readonly X509Certificate2 _certificate;

	internal DigitalSignature(X509Certificate2 certificate)
	{
		_certificate = certificate;
	}

	/// <summary>
	/// Shows the signer's certificate in the system certificate dialog owned by the given window.
	/// </summary>
	public void ShowCertificate(IntPtr hwndParent)
	{
		X509Certificate2UI.DisplayCertificate(_certificate, hwndParent);
	}
}
} // namespace
