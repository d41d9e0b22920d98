/*
 * Visit states for data-contract serialization, numbered 0-3 implicitly, then 5 and 6.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Enums
{
	[DataContract]
	public enum VisitStatus
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		Scheduled,
		[EnumMember]
		InProgress,
		[EnumMember]
		Completed,
		/// <summary>
		/// This alias shares Completed's value 3, so a stored 3 may print as either name.
		/// </summary>
		[EnumMember]
		Complete = Completed,
		[EnumMember]
		NoOrder = 5,
		[EnumMember]
		OrderTooSmall = 6,
	}
}
