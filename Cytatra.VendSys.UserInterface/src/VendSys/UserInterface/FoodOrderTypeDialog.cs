using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Asks how a new food order is made up: by route, by account or by machine.
    /// </summary>
    public class FoodOrderTypeDialog : BaseBlankForm
    {
        private UltraRadioButton optRoute;
        private UltraRadioButton optAccount;
        private UltraRadioButton optMachine;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public FoodOrderTypeDialog()
        {
            InitializeComponent();
        }

        public FoodOrderType OrderType
        {
            get
            {
                if (optAccount.Checked) return FoodOrderType.ByAccount;
                if (optMachine.Checked) return FoodOrderType.ByMachine;
                return FoodOrderType.ByRoute;
            }
        }

        private void InitializeComponent()
        {
            optRoute = new UltraRadioButton { Name = "optRoute", Text = "By Route", Checked = true, Location = new Point(20, 15), Size = new Size(200, 20) };
            optAccount = new UltraRadioButton { Name = "optAccount", Text = "By Account", Location = new Point(20, 40), Size = new Size(200, 20) };
            optMachine = new UltraRadioButton { Name = "optMachine", Text = "By Machine", Location = new Point(20, 65), Size = new Size(200, 20) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(76, 100), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(157, 100), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { optRoute, optAccount, optMachine, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(244, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Food Order Type";
        }
    }
}
