using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace ESRI.ArcGIS.Desktop.Signing {
/// <summary>
/// The signatures of one signed file (an add-in or setup file), read from its Authenticode
/// signature block.
/// </summary>
public class DigitalSignatureMgr
{
	private readonly List<DigitalSignature> _signatures = new List<DigitalSignature>();

	public DigitalSignatureMgr(string fileName)
	{
		try {
			X509Certificate cert = X509Certificate.CreateFromSignedFile(fileName);
			_signatures.Add(new DigitalSignature(new X509Certificate2(cert)));
		} catch (System.Security.Cryptography.CryptographicException) {
			// An unsigned or unreadable file has no signatures.
		}
	}

	public int SignatureCount
	{
		get { return _signatures.Count; }
	}

	public IList<DigitalSignature> Signatures
	{
		get { return _signatures; }
	}
}
} // namespace
