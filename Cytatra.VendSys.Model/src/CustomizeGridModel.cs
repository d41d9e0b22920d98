/*
 * Holds one grid's customization settings and its per-column CustomizeGridUserColumnModel list,
 * which is null until assigned.
 */
using System.Collections.Generic;

namespace Cytatra.VendSys.Model
{
    public class CustomizeGridModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public bool Customize { get; set; }
        public List<CustomizeGridUserColumnModel> Columns { get; set; }
    }
}
