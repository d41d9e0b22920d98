/*
 * Holds one fault code's settings for data binding. Only the CreateServiceCall and SendSms setters
 * raise PropertyChanged; the other properties are plain auto-properties, so bound views are not
 * told when they change.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Cytatra.VendSys.Model
{
    public class FaultCodeModel : INotifyPropertyChanged
    {
        public int Id { get; set; }
        public int FaultTypeId { get; set; }
        public string FaultTypeDescription { get; set; }
        public string Description { get; set; }
        public int Priority { get; set; }
        public bool CreateServiceCall
        {
            get { return _createServiceCall; }
            // The name passed in the event arguments is a literal, so it has to match the property
            // name for bindings to refresh.
            set { _createServiceCall = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CreateServiceCall")); }
        }
        public bool SendSms
        {
            get { return _sendSms; }
            set { _sendSms = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SendSms))); }
        }
        /// <summary>
        /// IsModified is never set within this class and changes only when a caller assigns it.
        /// </summary>
        public bool IsModified { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
        private bool _createServiceCall;
        private bool _sendSms;
    }
}
