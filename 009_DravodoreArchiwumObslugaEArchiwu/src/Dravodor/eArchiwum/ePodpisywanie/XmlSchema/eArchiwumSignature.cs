/*
 * Data contract for a signature record in the empty namespace, serialized in the Order given. The
 * verifier skips FileID and CompanyTaxID checks when they are blank, and the prefixed checksum
 * omits FileID, FileHash and CompanyTaxID when empty. Checksum covers the other fields, so
 * changing any of them afterwards invalidates it.
 */
using System.Runtime.Serialization;
namespace Dravodor.eArchiwum.ePodpisywanie.XmlSchema
{
	[DataContract(Name = "eArchiwumSignature", Namespace = "")]
	internal class eArchiwumSignature
	{
		[DataMember(Order = 1)]
		public string FileName
		{
			get;
			set;
		}
		[DataMember(Order = 2, IsRequired = false)]
		public string FileID
		{
			get;
			set;
		}
		[DataMember(Order = 3, IsRequired = false)]
		public string FileHash
		{
			get;
			set;
		}
		[DataMember(Order = 4)]
		public string OperatorLogin
		{
			get;
			set;
		}
		[DataMember(Order = 5)]
		public string OperatorID
		{
			get;
			set;
		}
		[DataMember(Order = 6, IsRequired = false)]
		public string CompanyTaxID
		{
			get;
			set;
		}
		[DataMember(Order = 7)]
		public string KeyID
		{
			get;
			set;
		}
		[DataMember(Order = 8)]
		public string Algorithm
		{
			get;
			set;
		}
		[DataMember(Order = 9)]
		public string SignatureDate
		{
			get;
			set;
		}
		[DataMember(Order = 10)]
		public string Signature
		{
			get;
			set;
		}
		[DataMember(Order = 11)]
		public string Checksum
		{
			get;
			set;
		}
	}
}
