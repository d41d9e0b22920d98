using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Excel
{
    /// <summary>
    /// The mapping of a sheet's columns to the columns an import reads; ValidDestColumns are the
    /// names a column may be mapped to.
    /// </summary>
    public class MappedColumnsModel
    {
        public List<ColumnMapModel> Map { get; set; }
        public List<string> ValidDestColumns { get; set; }
    }
}
