/*
 * Holds one coin-counter reading: the raw message text, three optional labels, and coin and bill
 * amounts. ToString renders the reading as a single line of creation time, total amount and
 * labels. Clear resets the content so the object can be reused.
 */
using System;

namespace Cytatra.VendSys.Core
{
    public class CoinCounterMessage
    {
        private string labelA = string.Empty;
        private string labelB = string.Empty;
        private string labelC = string.Empty;
        private decimal coins;
        private decimal bills;
        /// <summary>
        /// Set once when the object is constructed; neither the properties nor Clear change it.
        /// </summary>
        private DateTime createdDate = DateTime.Now;

        public string RawMessage { get; set; }

        public string LabelA
        {
            get
            {
                return labelA;
            }
            set
            {
                labelA = value;
            }
        }

        public string LabelB
        {
            get
            {
                return labelB;
            }
            set
            {
                labelB = value;
            }
        }

        public string LabelC
        {
            get
            {
                return labelC;
            }
            set
            {
                labelC = value;
            }
        }
		
        public decimal Coins
        {
            get
            {
                return coins;
            }
            set
            {
                coins = value;
            }
        }

        public decimal Bills
        {
            get
            {
                return bills;
            }
            set
            {
                bills = value;
            }
        }

        public CoinCounterMessage()
        {

        }

        public CoinCounterMessage( string rawMessage, string labelA, string labelB, string labelC, decimal coins, decimal bills)
        {
            RawMessage = rawMessage;
            this.labelA = labelA;
            this.labelB = labelB;
            this.labelC = labelC;
            this.coins = coins;
            this.bills = bills;
        }

        /// <summary>
        /// Resets everything except createdDate, so a reused object keeps its original timestamp in
        /// ToString.
        /// </summary>
        public void Clear()
        {
            RawMessage = string.Empty;
            labelA = string.Empty;
            labelB = string.Empty;
            labelC = string.Empty;
            coins = 0;
            bills = 0;
        }

        /// <summary>
        /// Prints a 12-hour time as "hhmm.ss", the sum of coins and bills, then each non-empty
        /// label followed by a space. For example, 14:05:09 with coins 1000.25, bills 234.25 and
        /// only LabelA "Bin1" gives "0205.09 $1,234.50 Bin1 ". Labels must not be null, since their
        /// Length is read.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0:hhmm.ss} {1:$#,##0.00} {2}{3}{4}",
                                 createdDate,
                                 this.Coins + this.Bills,
                                 (labelA.Length == 0) ? "" : labelA + " ",
                                 (labelB.Length == 0) ? "" : labelB + " ",
                                 (labelC.Length == 0) ? "" : labelC + " ");
        }
    }
}
