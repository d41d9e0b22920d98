/*
 * Holds one stop's two neighbour indices within a tour; tour building sets Connection1 to the
 * preceding stop index and Connection2 to the following one.
 */
namespace Cytatra.VendSys.Core.Tsp
{
    public class Link
    {
        #region Fields
        private int connection1 = 0;
        private int connection2 = 0;
        #endregion

        #region Properties
        public int Connection1
        {
            get
            {
                return this.connection1;
            }
            set
            {
                this.connection1 = value;
            }
        }

        public int Connection2
        {
            get
            {
                return this.connection2;
            }
            set
            {
                this.connection2 = value;
            }
        }
        #endregion

        #region Methods
        public override string ToString()
        {
            // Formats the pair in brackets, e.g. indices 3 and 5 give "[3,5]".
            return string.Format("[{0},{1}]", this.connection1, this.connection2);
        } 
        #endregion
    }
}
