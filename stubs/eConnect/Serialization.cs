// Stand-in for Microsoft.Dynamics.GP.eConnect.Serialization: the eConnect document classes the export code fills and serializes.
using System;

namespace Microsoft.Dynamics.GP.eConnect.Serialization
{
    /// <summary>
    /// The eConnect library's eConnectType offers arrays for many more document types; this stub
    /// keeps only the four used here, so no other document type can be built or serialized with it.
    /// </summary>
    [Serializable]
    public class eConnectType
    {
        [System.Xml.Serialization.XmlElement("RQeConnectOutType")] public RQeConnectOutType[] RQeConnectOutType;
        [System.Xml.Serialization.XmlElement("SOPTransactionType")] public SOPTransactionType[] SOPTransactionType;
        [System.Xml.Serialization.XmlElement("POPEnterMatchInvoiceType")] public POPEnterMatchInvoiceType[] POPEnterMatchInvoiceType;
        [System.Xml.Serialization.XmlElement("PMTransactionType")] public PMTransactionType[] PMTransactionType;
    }

    [Serializable]
    public class RQeConnectOutType
    {
        public eConnectOut eConnectOut;
    }

    [Serializable]
    public class eConnectOut
    {
        public string DOCTYPE;
        public int OUTPUTTYPE;
        public string INDEX1FROM;
        public string INDEX1TO;
        public int ACTION;
        public int FORLIST;
    }

    /// <summary>
    /// The library's taSopHdrIvcInsert has far more fields than this stub lists, so any header
    /// element not declared here is simply absent from the serialized XML.
    /// </summary>
    [Serializable]
    public class taSopHdrIvcInsert
    {
        public short SOPTYPE;
        public string DOCID;
        public string SOPNUMBE;
        public string BACHNUMB;
        public string CUSTNMBR;
        public string DOCDATE;
        public string CSTPONBR;
        public string COMMNTID;
        public string COMMENT_1;
        public string SALSTERR;
        public string SLPRSNID;
        public string TAXSCHID;
        public decimal SUBTOTAL;
        public decimal TAXAMNT;
        public decimal FRTTXAMT;
        public decimal MSCTXAMT;
        public decimal DOCAMNT;
        public short USINGHEADERLEVELTAXES;
        public short CREATEDIST = 1;
    }

    [Serializable]
    public class taSopLineIvcInsert_ItemsTaSopLineIvcInsert
    {
        public short SOPTYPE;
        public string SOPNUMBE;
        public string CUSTNMBR;
        public string DOCID;
        public string DOCDATE;
        public int LNITMSEQ;
        public string ITEMNMBR;
        public string ITEMDESC;
        public decimal QUANTITY;
        public decimal QTYRTRND;
        public decimal UNITPRCE;
        public decimal XTNDPRCE;
        public decimal TAXAMNT;
        public string UOFM;
        public string PRCLEVEL;
    }

    [Serializable]
    public class taSopLineIvcTaxInsert_ItemsTaSopLineIvcTaxInsert
    {
        public short SOPTYPE;
        public string SOPNUMBE;
        public string CUSTNMBR;
        public string TAXDTLID;
        public decimal SALESAMT;
        public decimal STAXAMNT;
        public decimal FRTTXAMT;
        public decimal MSCTXAMT;
        public decimal TDTTXSLS;
        [System.Xml.Serialization.XmlIgnore] public bool TDTTXSLSSpecified;
    }

    [Serializable]
    public class taSopDistribution_ItemsTaSopDistribution
    {
        public short SOPTYPE;
        public string SOPNUMBE;
        public string CUSTNMBR;
        public string ACTNUMST;
        public decimal DEBITAMT;
        public decimal CRDTAMNT;
        public short DISTTYPE;
        public string DistRef;
    }

    [Serializable]
    public class SOPTransactionType
    {
        [System.Xml.Serialization.XmlArrayItem("taSopLineIvcInsert")] public taSopLineIvcInsert_ItemsTaSopLineIvcInsert[] taSopLineIvcInsert_Items;
        [System.Xml.Serialization.XmlArrayItem("taSopLineIvcTaxInsert")] public taSopLineIvcTaxInsert_ItemsTaSopLineIvcTaxInsert[] taSopLineIvcTaxInsert_Items;
        [System.Xml.Serialization.XmlArrayItem("taSopDistribution")] public taSopDistribution_ItemsTaSopDistribution[] taSopDistribution_Items;
        public taSopHdrIvcInsert taSopHdrIvcInsert;
    }

    [Serializable]
    public class taPopEnterMatchInvHdr
    {
        public string POPRCTNM;
        public string VNDDOCNM;
        public string receiptdate;
        public string BACHNUMB;
        public string VENDORID;
        public decimal SUBTOTAL;
        public decimal TAXAMNT;
        public short CREATEDIST = 1;
    }

    [Serializable]
    public class taPopEnterMatchInvLine_ItemsTaPopEnterMatchInvLine
    {
        public string POPRCTNM;
        public string VENDORID;
        public string ITEMNMBR;
        public string VNDITDSC;
        public decimal QTYINVCD;
        public decimal UNITCOST;
        public decimal EXTDCOST;
        public decimal TAXAMNT;
    }

    [Serializable]
    public class taPopDistribution_ItemsTaPopDistribution
    {
        public short POPTYPE;
        public string POPRCTNM;
        public string VENDORID;
        public string ACTNUMST;
        public decimal DEBITAMT;
        public decimal CRDTAMNT;
        public short DISTTYPE;
        public string DistRef;
    }

    [Serializable]
    public class POPEnterMatchInvoiceType
    {
        [System.Xml.Serialization.XmlArrayItem("taPopEnterMatchInvLine")] public taPopEnterMatchInvLine_ItemsTaPopEnterMatchInvLine[] taPopEnterMatchInvLine_Items;
        [System.Xml.Serialization.XmlArrayItem("taPopDistribution")] public taPopDistribution_ItemsTaPopDistribution[] taPopDistribution_Items;
        public taPopEnterMatchInvHdr taPopEnterMatchInvHdr;
    }

    [Serializable]
    public class taPMTransactionInsert
    {
        public string BACHNUMB;
        public string VCHNUMWK;
        public string VENDORID;
        public string DOCNUMBR;
        public short DOCTYPE;
        public string DOCDATE;
        public decimal DOCAMNT;
        public decimal CHRGAMNT;
        public decimal PRCHAMNT;
    }

    [Serializable]
    public class PMTransactionType
    {
        public taPMTransactionInsert taPMTransactionInsert;
    }
}
