/*
 * Records the outcome of sending one record to QuickBooks, along with Source, Destination and
 * TransferType taken from the export's configuration row. ErrorMessage also carries QuickBooks'
 * status message when Succeeded is true.
 */
namespace Cytatra.VendSys.Integration
{
    public class ReturnValue
    {
        public int RecordId { get; set; }

        public bool Succeeded { get; set; }

        public string ErrorMessage { get; set; }

        public string Source { get; set; }

        public string Destination { get; set; }

        public string TransactionType { get; set; }

        public ReturnValue(
            int recordId,
            bool succeeded, 
            string errorMessage, 
            string source,
            string destination,
            string transactionType
            )
        {
            this.RecordId = recordId;
            this.Succeeded = succeeded;
            this.ErrorMessage = errorMessage;
            this.Source = source;
            this.Destination = destination;
            this.TransactionType = transactionType;
        }
    };
}
