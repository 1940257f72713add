/*
 * Carries the identifying and validity details of one certificate as a plain settable object; the
 * internal constructor copies the same eight values out of a CertificateInfo from the
 * certificate-store library.
 */
using Dravodor.CertificateStore;
using System;

namespace Dravodor.ObslugaKSeF.Units
{
	public class CertificateInformation
	{
		public CertificateInformation() { }

		public CertificateInformation(string thumbprint, string subject, string issuer, DateTime notBefore, DateTime notAfter, bool hasPrivateKey, string serialNumber, string storeLocation)
		{
			Thumbprint = thumbprint;
			Subject = subject;
			Issuer = issuer;
			NotBefore = notBefore;
			NotAfter = notAfter;
			HasPrivateKey = hasPrivateKey;
			SerialNumber = serialNumber;
			StoreLocation = storeLocation;
		}

		/// <summary>
		/// Chains field for field into the public constructor, so a new field must be added to both
		/// the parameter list and this chained call.
		/// </summary>
		internal CertificateInformation(CertificateInfo certificateInfo) : this(certificateInfo.Thumbprint, certificateInfo.Subject, certificateInfo.Issuer, certificateInfo.NotBefore, certificateInfo.NotAfter, certificateInfo.HasPrivateKey, certificateInfo.SerialNumber, certificateInfo.StoreLocation)
		{
		}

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
