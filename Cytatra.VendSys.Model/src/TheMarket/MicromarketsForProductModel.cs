/*
 * Describes one asset or market where a product can be placed, with its current par, price and
 * planogram status. Only Add and Remove raise PropertyChanged, each with its own name. The two
 * flags are independent, so both can be true at once. There is no modified flag; a caller must
 * read Add and Remove itself.
 */
using System.ComponentModel;

namespace Cytatra.VendSys.Model.TheMarket
{
    public class MicromarketsForProductModel : INotifyPropertyChanged
    {
        private bool _add;
        private bool _remove;


        public string Region { get; set; }
        public string MarketNumber { get; set; }
        public string KioskId { get; set; }
        public int AssetId { get; set; }
        public string AssetNumber { get; set; }
        public string ModelCategory { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// InPlanogram, Par, Price and CategoryProducts raise no PropertyChanged when assigned.
        /// </summary>
        public bool InPlanogram { get; set; }
        public int? Par { get; set; }
        public decimal? Price { get; set; }
        public int? CategoryProducts { get; set; }
        public bool Add
        {
            get { return _add; }
            set
            {
                _add = value;
                RaisePropertyChanged("Add");
            }
        }
        public bool Remove
        {
            get { return _remove; }
            set
            {
                _remove = value;
                RaisePropertyChanged("Remove");
            }
        }

        private void RaisePropertyChanged(string propertyName)
        {
            // Reading the event into a local before the null check keeps the check and the call on
            // the same delegate.
            var handlerMethod = PropertyChanged;
            if (handlerMethod != null)
            {
                handlerMethod(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
