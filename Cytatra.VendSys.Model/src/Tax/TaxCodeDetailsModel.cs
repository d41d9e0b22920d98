/*
 * Groups tax-code detail rows with the available tax types, and sets or clears IsModified on every
 * row at once.
 */
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Tax
{
    public class TaxCodeDetailsModel
    {
        public List<TaxCodeDetailModel> Details { get; set; }
        public List<TaxTypeModel> TaxTypes { get; set; }

        /// <summary>
        /// Details.ForEach throws NullReferenceException when Details is null.
        /// </summary>
        public void ResetModified()
        {
            Details.ForEach(d => d.IsModified = false);
        }

        public void SetAllModified()
        {
            Details.ForEach(d => d.IsModified = true);
        }
    }
}
