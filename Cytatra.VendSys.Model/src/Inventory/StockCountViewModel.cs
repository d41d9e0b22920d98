/*
 * Holds one stock-count line for data binding: its location, product details, entered quantities,
 * and lot and temperature values from the last count. Each quantity setter raises PropertyChanged
 * for itself and for the computed TotalQty, so bound views refresh the total whenever an input
 * changes. Auto-properties raise no notification.
 */
using System.ComponentModel;
using static Cytatra.VendSys.Model.Inventory.InvTransferModel;

namespace Cytatra.VendSys.Model.Inventory
{
    public class StockCountViewModel : INotifyPropertyChanged
    {
        #region "Properties"

        #region "Detail Row Relationship's"

        /// <summary>
        /// Like the other auto-properties here, reassigning this raises no change event, so bound
        /// views won't see the new value on their own.
        /// </summary>
        public DetailModel DetailRow { get; set; }

        #endregion "Detail Row Relationship's"

        #region "Relationships"
        public string Location { get; set; }

        public string Number { get; set; }

        public string Category { get; set; }

        public string Description { get; set; }

        private int? _productPackageId;

        /// <summary>
        /// Setting the package id also notifies Units and TotalQty, so listeners re-read them even
        /// though neither backing value changes here.
        /// </summary>
        public int? ProductPackageId 
        {

            get { return _productPackageId; }
            set
            {
                _productPackageId = value;
                RaisePropertyChanged(nameof(ProductPackageId));
                RaisePropertyChanged(nameof(Units));
                RaisePropertyChanged(nameof(TotalQty));
            } 
        }

        #endregion "Relationships"

        #region "Stock Count Values"

        private int _qty;

        /// <summary>
        /// Every quantity setter raises its own name and then TotalQty, even when the assigned
        /// value equals the old one.
        /// </summary>
        public int Qty 
        {
            get
            {
                return _qty;
            }

            set
            {
                _qty = value;
                RaisePropertyChanged(nameof(Qty));
                RaisePropertyChanged(nameof(TotalQty));
            }
        }

        private int _units;

        public int Units
        {
            get { return _units; }

            set
            {
                _units = value;
                RaisePropertyChanged(nameof(Units));
                RaisePropertyChanged(nameof(TotalQty));
            }
        }

        private int _eachQty;

        public int EachQty 
        {

            get { return _eachQty; }
            set
            {
                _eachQty = value;
                RaisePropertyChanged(nameof(EachQty));
                RaisePropertyChanged(nameof(TotalQty));
            } 
        }

        public bool Deleted { get; set; }

        /// <summary>
        /// Computed on each read and never stored. For example, Qty 3 packs of Units 12 plus
        /// EachQty 5 gives 3 * 12 + 5 = 41.
        /// </summary>
        public int TotalQty { get { return (Qty * Units) + EachQty; } }
        #endregion "Stock Count Values"

        #region "Values from last count if lot/temp reqd"

        public int InvTransferDetailId { get; set; }

        public string ProductLot { get; set; }

        public decimal? ProductTemp { get; set; }

        #endregion "Values from last count if lot/temp reqd"

        #endregion "Properties"

        #region "INotifyPropertyChanged"

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first means a subscriber removed after the null check can't
            // cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion "INotifyPropertyChanged"
    }
}
