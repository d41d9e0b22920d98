/*
 * Hosts the service-call editor in a form and ends the dialog with OK once the editor reports a
 * result. Constructors and ByWarehouse preset the editor's fields; the handlers store the new call
 * id or the updated row for the caller to read afterwards.
 */
using System.Data;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class NewServiceCallDialog : Form
    {
        public DataRowView ServiceCallDataRowView { get; private set; }

        /// <summary>
        /// Stays 0 unless the editor reports a created call.
        /// </summary>
        public int NewServiceCallId { get; private set; }

        public NewServiceCallDialog()
        {
            InitializeComponent();
        }

        public NewServiceCallDialog(int accountId):this()
        {
            newServiceCall.AccountId = accountId;
        }

        public NewServiceCallDialog(int accountId, int assetId, string callReason):this(accountId)
        {
            newServiceCall.AssetId = assetId;
            newServiceCall.CallReason = callReason;
        }

        /// <summary>
        /// The initializer runs after InitializeComponent, so the editor already exists; AccountId
        /// keeps its designer value of 0.
        /// </summary>
        public static NewServiceCallDialog ByWarehouse(int warehouseId, int assetId, string callReason)
            => new NewServiceCallDialog {newServiceCall = {WarehouseId = warehouseId, AssetId = assetId, CallReason = callReason}};

        private void newServiceCall_CallCreated(int serviceCallId)
        {
            NewServiceCallId = serviceCallId;
            // Setting DialogResult closes the form when it was shown modally.
            DialogResult = DialogResult.OK;
        }


        private void newServiceCall_CallUpdated(DataRowView row)
        {
            ServiceCallDataRowView = row;
            DialogResult = DialogResult.OK;
        }
    }
}
