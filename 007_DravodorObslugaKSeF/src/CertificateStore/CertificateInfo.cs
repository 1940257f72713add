using System;

namespace Dravodor.CertificateStore
{
	/// <summary>
	/// Dane certyfikatu z magazynu.
	/// </summary>
	public class CertificateInfo
	{
		public string Thumbprint { get; set; }
		public string Subject { get; set; }
		public string Issuer { get; set; }
		public DateTime NotBefore { get; set; }
		public DateTime NotAfter { get; set; }
		public bool HasPrivateKey { get; set; }
		public string SerialNumber { get; set; }
		public string StoreLocation { get; set; }
	}
}
