/*
 * An ingredient that links a description to a unit, by both id and name, with a decimal cost per
 * unit. Only the DataMember properties are serialized.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Commissary
{
    [DataContract]
    public class CommissaryIngredientModel
    {
        // Ingredient Id.
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        // Unit Id.
        [DataMember]
        public int CommissaryUnitId { get; set; }

        /// <summary>
        /// This holds the unit's text alongside CommissaryUnitId, and nothing here keeps the two in
        /// step.
        /// </summary>
        [DataMember]
        public string Unit { get; set; }

        [DataMember]
        public decimal UnitCost { get; set; }
    }
}
