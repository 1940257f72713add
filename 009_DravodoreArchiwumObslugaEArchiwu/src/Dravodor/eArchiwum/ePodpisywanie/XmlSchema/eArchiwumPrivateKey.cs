/*
 * Data contract for a private key in the empty XML namespace. Order fixes the element sequence,
 * and the shape matches eArchiwumPublicKey.
 */
using System.Runtime.Serialization;
namespace Dravodor.eArchiwum.ePodpisywanie.XmlSchema
{
	[DataContract(Name = "eArchiwumPrivateKey", Namespace = "")]
	internal class eArchiwumPrivateKey
	{
		[DataMember(Order = 1)]
		public string Algorithm
		{
			get;
			set;
		}
		[DataMember(Order = 2)]
		public string ID
		{
			get;
			set;
		}
		[DataMember(Order = 3)]
		public string UserID
		{
			get;
			set;
		}
		[DataMember(Order = 4)]
		public string Login
		{
			get;
			set;
		}
		[DataMember(Order = 5)]
		public string Value
		{
			get;
			set;
		}
	}
}
