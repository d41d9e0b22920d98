/*
 * One report row that holds two entries, suffixed 1 and 2, each with a product description,
 * packout line code, basket count and piece count, under a row number.
 */
using Cytatra.VendSys.Model.Requests;


namespace Cytatra.VendSys.Model.Reports
{
    public class PackerPapersModel
    {
        public int RptRowNbr { get; set; }
        public string ProductDescr1 { get; set; }
        public string PackoutLineCode1 { get; set; }
        public int Baskets1 { get; set; }
        public int Pieces1 { get; set; }
        public string ProductDescr2 { get; set; }
        public string PackoutLineCode2 { get; set; }
        public int Baskets2 { get; set; }
        public int Pieces2 { get; set; }
    }
}
