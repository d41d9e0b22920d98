/*
 * Pricing methods numbered 1 to 8, each with its own value and marked for data-contract
 * serialization.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Enums
{
	/// <summary>
	/// With [DataContract], an enum value serializes only if its name carries [EnumMember], and
	/// every name here carries one.
	/// </summary>
	[DataContract]
	public enum PriceType
	{
		[EnumMember]
		Fixed = 1,
		[EnumMember]
		PercentDiscount = 2,
		[EnumMember]
		DollarDiscount = 3,
		[EnumMember]
		PriceType = 4,
		[EnumMember]
		PercentSurcharge = 5,
		[EnumMember]
		DollarSurcharge = 6,
		[EnumMember]
		CostPlusPercent = 7,
		[EnumMember]
		ListPrice = 8,
	}
}
