/*
 * Holds one line of a commissary food production as an object that data-bound views can watch.
 * Each settable property keeps its value in a private backing member and calls
 * RaisePropertyChanged with its own name, but only when the new value differs from the stored one.
 * ProductDisplay builds an HTML snippet from the description, allergens and quantity. The downtime
 * and order-detail lists are plain properties, so a change inside the downtime list reaches
 * listeners only when RaiseDownTimeChanged is called.
 */
using System;
using System.Collections.Generic;
using System.Security;
using Cytatra.VendSys.Model.Food;
using System.ComponentModel;


namespace Cytatra.VendSys.Model.Commissary
{
    public class FoodProductionDetailModel : INotifyPropertyChanged
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            // Setting the same value again, for example Id = 5 while it is already 5, raises
            // nothing; only a real change notifies listeners.
            set { if (_id != value) { _id = value; RaisePropertyChanged("Id"); } }
        }
        /// <summary>
        /// The backing members here and below are private auto-properties, not fields. The public
        /// wrapper around each one does the change check and the notification.
        /// </summary>
        private int _foodProductionId { get; set; }
        public int FoodProductionId
        {
            get { return _foodProductionId; }
            set { if (_foodProductionId != value) { _foodProductionId = value; RaisePropertyChanged("FoodProductionId"); } }
        }
        private string _foodProductionLineDescription { get; set; }
        public string FoodProductionLineDescription
        {
            get { return _foodProductionLineDescription; }
            // For strings, != compares text, so assigning an equal string held in a different
            // instance raises no notification.
            set { if (_foodProductionLineDescription != value) { _foodProductionLineDescription = value; RaisePropertyChanged("FoodProductionLineDescription"); } }
        }
        private int _foodProductionLineId { get; set; }
        public int FoodProductionLineId
        {
            get { return _foodProductionLineId; }
            set { if (_foodProductionLineId != value) { _foodProductionLineId = value; RaisePropertyChanged("FoodProductionLineId"); } }
        }
        private string _productDescription { get; set; }
        public string ProductDescription
        {
            get { return _productDescription; }
            set { if (_productDescription != value) { _productDescription = value; RaisePropertyChanged("ProductDescription"); } }
        }
        private int _productId { get; set; }
        public int ProductId
        {
            get { return _productId; }
            set { if (_productId != value) { _productId = value; RaisePropertyChanged("ProductId"); } }
        }
        private int? _accountId { get; set; }
        public int? AccountId
        {
            get { return _accountId; }
            // Nullable comparison treats null and null as equal, but null and 0 as different, so
            // going from null to 0 does raise AccountId.
            set { if (_accountId != value) { _accountId = value; RaisePropertyChanged("AccountId"); } }
        }
        private DateTime? _dateCreated { get; set; }
        public DateTime? DateCreated
        {
            get { return _dateCreated; }
            set { if (_dateCreated != value) { _dateCreated = value; RaisePropertyChanged("DateCreated"); } }
        }
        private int? _userId_CreatedBy { get; set; }
        public int? UserId_CreatedBy
        {
            get { return _userId_CreatedBy; }
            set { if (_userId_CreatedBy != value) { _userId_CreatedBy = value; RaisePropertyChanged("UserId_CreatedBy"); } }
        }
        /// <summary>
        /// Because the type is object, != compares references. Assigning a newly boxed value equal
        /// to the current one, such as the same DateTime boxed again, still counts as a change and
        /// raises UseByDate. The four time properties below behave the same way.
        /// </summary>
        private object _useByDate { get; set; }
        public object UseByDate
        {
            get { return _useByDate; }
            set { if (_useByDate != value) { _useByDate = value; RaisePropertyChanged("UseByDate"); } }
        }
        /// <summary>
        /// UserSignedOffBy is a plain auto-property, so changing it raises no notification.
        /// </summary>
        public string UserSignedOffBy { get; set; }
        private int _productionOrder { get; set; }
        public int ProductionOrder
        {
            get { return _productionOrder; }
            set { if (_productionOrder != value) { _productionOrder = value; RaisePropertyChanged("ProductionOrder"); } }
        }
        private string _allergens { get; set; }
        public string Allergens
        {
            get { return _allergens; }
            set { if (_allergens != value) { _allergens = value; RaisePropertyChanged("Allergens"); } }
        }
        private int _qty { get; set; }
        public int Qty
        {
            get { return _qty; }
            set { if (_qty != value) { _qty = value; RaisePropertyChanged("Qty"); } }
        }
        /// <summary>
        /// Holds any object. The equality check is by reference, as with UseByDate.
        /// </summary>
        private object _productionStartTime { get; set; }
        public object ProductionStartTime
        {
            get { return _productionStartTime; }
            set { if (_productionStartTime != value) { _productionStartTime = value; RaisePropertyChanged("ProductionStartTime"); } }
        }
        private object _productionEndTime { get; set; }
        public object ProductionEndTime
        {
            get { return _productionEndTime; }
            set { if (_productionEndTime != value) { _productionEndTime = value; RaisePropertyChanged("ProductionEndTime"); } }
        }
        private object _breakStartTime { get; set; }
        public object BreakStartTime
        {
            get { return _breakStartTime; }
            set { if (_breakStartTime != value) { _breakStartTime = value; RaisePropertyChanged("BreakStartTime"); } }
        }
        private object _breakEndTime { get; set; }
        public object BreakEndTime
        {
            get { return _breakEndTime; }
            set { if (_breakEndTime != value) { _breakEndTime = value; RaisePropertyChanged("BreakEndTime"); } }
        }
        private int? _numberOfPeople { get; set; }
        public int? NumberOfPeople
        {
            get { return _numberOfPeople; }
            set { if (_numberOfPeople != value) { _numberOfPeople = value; RaisePropertyChanged("NumberOfPeople"); } }
        }
        private int? _samples { get; set; }
        public int? Samples
        {
            get { return _samples; }
            set { if (_samples != value) { _samples = value; RaisePropertyChanged("Samples"); } }
        }
        private int? _overages { get; set; }
        public int? Overages
        {
            get { return _overages; }
            set { if (_overages != value) { _overages = value; RaisePropertyChanged("Overages"); } }
        }
        private int? _shortages { get; set; }
        public int? Shortages
        {
            get { return _shortages; }
            set { if (_shortages != value) { _shortages = value; RaisePropertyChanged("Shortages"); } }
        }
        private int? _totalAmountOfProduct { get; set; }
        public int? TotalAmountOfProduct
        {
            get { return _totalAmountOfProduct; }
            set { if (_totalAmountOfProduct != value) { _totalAmountOfProduct = value; RaisePropertyChanged("TotalAmountOfProduct"); } }
        }
        private int? _manufactured_InvTransferId { get; set; }
        public int? Manufactured_InvTransferId
        {
            get { return _manufactured_InvTransferId;}
            set { if (_manufactured_InvTransferId != value) { _manufactured_InvTransferId = value; RaisePropertyChanged("Manufactured_InvTransferId"); } }
        }
        private bool _isSelected { get; set; }
        public bool IsSelected
        {
            get { return _isSelected; }
            set {
                // IsSelected always stores the new value. It raises only when the value becomes
                // true, so a change from true to false updates silently and listeners are not
                // told.
                if (_isSelected != value)
                {
                    _isSelected = value;
                    if (_isSelected) RaisePropertyChanged("IsSelected"); 
                } }
        }

        private bool _productionLineMoved { get; set; }
        public bool ProductionLineMoved
        {
            get { return _productionLineMoved; }
            set
            {
                // Follows the same rule as IsSelected: the value is always stored, but the
                // notification fires only on the change to true.
                if (_productionLineMoved != value)
                {
                    _productionLineMoved = value;
                    if (_productionLineMoved) RaisePropertyChanged("ProductionLineMoved");
                }
            }
        }


        private bool _include { get; set; }
        public bool Include
        {
            get { return _include; }
            set { if (_include != value) { _include = value; RaisePropertyChanged("Include"); } }
        }
        private string _productNumber { get; set; }
        public string ProductNumber
        {
            get { return _productNumber; }
            set { if (_productNumber != value) { _productNumber = value; RaisePropertyChanged("ProductNumber"); } }
        }
        private string _priceCode { get; set; }
        public string PriceCode
        {
            get { return _priceCode; }
            set { if (_priceCode != value) { _priceCode = value; RaisePropertyChanged("PriceCode"); } }
        }
        private decimal _price { get; set; }
        public decimal Price
        {
            get { return _price; }
            // Decimal != compares numeric value, so replacing 2.5m with 2.50m is not a change and
            // raises nothing, even though the scale differs.
            set { if (_price != value) { _price = value; RaisePropertyChanged("Price"); } }
        }

        private int _baskets { get; set; }
        public int Baskets
        {
            get { return _baskets; }
            set { if (_baskets != value) { _baskets = value; RaisePropertyChanged("Baskets"); } }
        }

        /// <summary>
        /// ProductDisplay is computed on every read and never raises PropertyChanged itself. A
        /// change to ProductDescription, Allergens or Qty does not notify listeners of
        /// ProductDisplay.
        /// </summary>
        public string ProductDisplay
        {
            get
            {
                // SecurityElement.Escape turns XML special characters in the description into
                // entities, so "Tom & Jerry" renders as "Tom &amp; Jerry". Allergens is inserted
                // as it stands. With Qty = 12 the text ends in "Qty: 12".
                string htmlElement = "<font color = 'blue' size='4'>" + SecurityElement.Escape(ProductDescription) + "</font><hr/>" +
                "Allergens: <b><font color = 'red'>" + Allergens + "</font></b> <hr/>" +
                "Qty: " + Qty;

                return htmlElement;
            }
        }
        /// <summary>
        /// Adding to, removing from or replacing this list raises nothing. Call
        /// RaiseDownTimeChanged afterwards so views bound to FoodProductionDownTimes refresh.
        /// </summary>
        public List<FoodProductionDownTimeModel> FoodProductionDownTimes { get; set; }

        /// <summary>
        /// Raises a notification for FoodProductionDownTimes without changing any value. Bound
        /// views then read the list again after changes made outside this class.
        /// </summary>
        public void RaiseDownTimeChanged()
        {
            RaisePropertyChanged("FoodProductionDownTimes");
        }
        /// <summary>
        /// Like the downtime list, this list raises no notification when it is replaced or changed,
        /// and there is no matching raise method.
        /// </summary>
        public List<Food.FoodOrderDetailModel> FoodOrderDetails { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local first. If the last subscriber detaches between the
            // null check and the call, the invocation still uses the non-null copy instead of
            // failing on null.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
