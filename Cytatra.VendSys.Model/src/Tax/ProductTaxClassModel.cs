/*
 * Holds one product's tax classification as a bindable row. Each setter for TaxClassId, TaxClass,
 * SodaTaxOz and FromDate stores the value, raises PropertyChanged with that property's name, then
 * sets IsModified, so observers hear of the change before the flag is set. Set notifies but never
 * touches IsModified. The identity properties (Id through Description) and IsModified raise no
 * event.
 */
using System;
using System.ComponentModel;

namespace Cytatra.VendSys.Model.Tax
{
    public class ProductTaxClassModel : INotifyPropertyChanged
    {
        private int? _taxClassId;
        private string _taxClass;
        private decimal? _sodaTaxOz;
        private DateTime? _fromDate;
        private bool _set;


        public int Id { get; set; }
        public string ProductCategory { get; set; }
        public string ProductGroup { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public int? TaxClassId
        {
            get { return _taxClassId; }
            set
            {
                _taxClassId = value;
                RaisePropertyChanged("TaxClassId");
                // The flag is set on every assignment, even when the new value equals the old one,
                // and nothing in this class clears it.
                IsModified = true;
            }
        }
        public string TaxClass
        {
            get { return _taxClass; }
            set
            {
                _taxClass = value;
                RaisePropertyChanged("TaxClass");
                IsModified = true;
            }
        }
        public decimal? SodaTaxOz
        {
            get { return _sodaTaxOz; }
            set
            {
                _sodaTaxOz = value;
                RaisePropertyChanged("SodaTaxOz");
                IsModified = true;
            }
        }
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                _fromDate = value;
                RaisePropertyChanged("FromDate");
                IsModified = true;
            }
        }
        /// <summary>
        /// Toggling Set alone leaves IsModified unchanged, so selecting a row does not count as an
        /// edit.
        /// </summary>
        public bool Set
        {
            get { return _set; }
            set
            {
                _set = value;
                RaisePropertyChanged("Set");
            }
        }
        /// <summary>
        /// IsModified is a plain auto-property, so changing it raises no PropertyChanged.
        /// </summary>
        public bool IsModified { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed after the null check
            // cannot leave a null invocation.
            var handlerMethod = PropertyChanged;
            if (handlerMethod != null)
            {
                handlerMethod(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
