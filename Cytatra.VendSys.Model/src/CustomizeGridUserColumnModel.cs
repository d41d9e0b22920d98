/*
 * Holds one grid column's name, captions and flags; ColumnOrder is nullable, so a column can have
 * no set position.
 */
namespace Cytatra.VendSys.Model
{
    public class CustomizeGridUserColumnModel
    {
        public int Id { get; set; }
        public string ColumnName { get; set; }
        public string DisplayAs { get; set; }
        public bool NoHeader { get; set; }
        public bool Fixed { get; set; }
        public string HeaderCaption { get; set; }
        public bool Show { get; set; }
        public int? ColumnOrder { get; set; }
    }
}
