/*
 * Visit kinds for data-contract serialization: None through Service take 0-4 implicitly, then
 * AdHoc through Visit are 5-8.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Enums
{
	[DataContract]
	public enum VisitType
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		Restock,
		[EnumMember]
		Delivery,
		[EnumMember]
		Presell,
		[EnumMember]
		Service,
		[EnumMember]
		AdHoc = 5,
		[EnumMember]
		Freelance = 6,
		[EnumMember]
		Todo = 7,
		[EnumMember]
		Visit = 8,
	}
}
