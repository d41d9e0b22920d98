/*
 * Kinds numbered 1 to 6. Delivery, Deposit and Recycling are aliases of DeliveryCharge,
 * BottleDeposit and RecyclingFee. InvGLCodeAccountModel reads this enum from its InvGLCodeTypeId
 * column.
 */
namespace Cytatra.VendSys.Model.Enums
{
    public enum InvGLCodeType
    {
        Standard = 1,
        BottleDeposit = 2,
        RecyclingFee = 3,
        DeliveryCharge = 4,
        OffScheduleDeliveryFee = 5,
        Discount = 6,
        Delivery = DeliveryCharge,
        Deposit = BottleDeposit,
        Recycling = RecyclingFee,
    }
}
