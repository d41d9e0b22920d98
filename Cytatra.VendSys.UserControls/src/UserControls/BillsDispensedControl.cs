/*
 * A Windows Forms control that shows bill counts for the cash box and two recyclers, each as a
 * current quantity, a last count and a delta. Every getter reads its value back from on-screen
 * text through parseInt, so text that fails the numeric check reads as 0 instead of throwing.
 * Every setter writes the integer's ToString into the matching control. The control keeps no state
 * of its own beyond these child controls, which the constructor sets up through
 * InitializeComponent.
 */
using System;
using System.Windows.Forms;

using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.UserControls
{
    public partial class BillsDispensedControl : UserControl
    {
        #region Members

        /// <summary>
        /// Reads the editable cash box text box, so a typed entry such as "7" returns 7 and a blank
        /// box returns 0.
        /// </summary>
        public int CashBoxQuantity
        {
            get
            {
                return parseInt(txtCashBox.Text);
            }
            set
            {
                this.txtCashBox.Text = value.ToString();
            }
        }

        /// <summary>
        /// The last count lives in a label, not a text box, so it is shown but not typed by the
        /// user.
        /// </summary>
        public int CashBoxCountLast
        {
            get
            {
                return parseInt(lblCashBoxLast.Text);
            }
            set
            {
                this.lblCashBoxLast.Text = value.ToString();
            }
        }

        /// <summary>
        /// Setting a negative delta writes the minus sign, e.g. -3 becomes "-3".
        /// </summary>
        public int CashBoxDelta
        {
            get
            {
                //  Make sure the characters are numeric before trying to parse
                return parseInt(txtCashBoxDelta.Text);
            }
            set
            {
                this.txtCashBoxDelta.Text = value.ToString();
            }
        }

        public int Recycler1Quantity
        {
            get
            {
                return parseInt(txtRecycler1.Text);
            }
            set
            {
                this.txtRecycler1.Text = value.ToString();
            }
        }

        public int Recycler1CountLast
        {
            get
            {
                return parseInt(lblRecycler1Last.Text);
            }
            set
            {
                this.lblRecycler1Last.Text = value.ToString();
            }
        }

        public int Recycler1Delta
        {
            get
            {
                //  Make sure the characters are numeric before trying to parse
                return parseInt(txtRecycler1Delta.Text);
            }
            set
            {
                this.txtRecycler1Delta.Text = value.ToString();
            }
        }

        public int Recycler2Quantity
        {
            get
            {
                return parseInt(txtRecycler2.Text);
            }
            set
            {
                this.txtRecycler2.Text = value.ToString();
            }
        }

        public int Recycler2CountLast
        {
            get
            {
                return parseInt(lblRecycler2Last.Text);
            }
            set
            {
                this.lblRecycler2Last.Text = value.ToString();
            }
        }

        public int Recycler2Delta
        {
            get
            {
                //  Make sure the characters are numeric before trying to parse
                return parseInt(txtRecycler2Delta.Text);
            }
            set
            {
                this.txtRecycler2Delta.Text = value.ToString();
            }
        }

        #endregion

        #region Constructors

        public BillsDispensedControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Functions

        /// <summary>
        /// Converts text to an int only when the IsNumeric extension accepts it, and otherwise
        /// returns 0. For example, "12" gives 12 and "abc" gives 0.
        /// </summary>
        private int parseInt(string sInt)
        {
            int iRetVal;

            if (sInt.IsNumeric())
                iRetVal = Int32.Parse(sInt);
            else
                iRetVal = 0;

            return iRetVal;
        }

        #endregion
    }
}
