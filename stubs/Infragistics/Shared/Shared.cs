// Stand-in for the Infragistics Windows Forms library (Infragistics.Shared): keyed sub-objects and shared small types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Shared
{
    public abstract partial class SubObjectBase : INotifyPropertyChanged
    {
        public object Tag { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropChange(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    public abstract partial class KeyedSubObjectBase : SubObjectBase
    {
        protected KeyedSubObjectBase() { }
        protected KeyedSubObjectBase(string key) { Key = key; }
        public virtual string Key { get; set; }
    }

    /// <summary>A step for date spin buttons (years, months, days, hours, minutes, seconds).</summary>
    public partial struct DateTimeIncrement
    {
        public DateTimeIncrement(int years, int months, int days, int hours, int minutes, int seconds) { Years = years; Months = months; Days = days; Hours = hours; Minutes = minutes; Seconds = seconds; Milliseconds = 0; }
        public DateTimeIncrement(int years, int months, int days, int hours, int minutes, int seconds, int milliseconds) : this(years, months, days, hours, minutes, seconds) { Milliseconds = milliseconds; }
        public int Years { get; set; }
        public int Months { get; set; }
        public int Days { get; set; }
        public int Hours { get; set; }
        public int Minutes { get; set; }
        public int Seconds { get; set; }
        public int Milliseconds { get; set; }
    }
}
