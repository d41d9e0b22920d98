namespace Cytatra.VendSys.Model.Enums
{
	/// <summary>The account's delivery type (DeliveryTypeId); accounts that are not billed for delivery take NoDeliveryCharge.</summary>
	public enum DeliveryType : int
	{
		NoDeliveryCharge = 3,
	}
}
