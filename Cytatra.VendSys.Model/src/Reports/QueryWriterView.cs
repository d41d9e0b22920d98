/*
 * Names a view and lists its column names.
 */
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Reports
{
    public class QueryWriterView
    {
        public string ViewName { get; set; }
        public List<string> Columns { get; set; }

    }
}
