// Stand-in for QBFC8Lib (QuickBooks desktop SDK): field value types, references, addresses and lists.
// The SDK's COM interfaces are plain classes here under the same names.
using System;
using System.Collections.Generic;

namespace QBFC8Lib
{
    public enum ENConnectionType { ctUnknown, ctLocalQBD, ctRemoteQBD, ctLocalQBDLaunchUI, ctRemoteQBOE }
    public enum ENOpenMode { omSingleUser, omMultiUser, omDontCare }
    public enum ENRqOnError { roeStop, roeContinue, roeRollback }
    public enum ENDateMacro
    {
        edmAll, edmToday, edmThisWeek, edmThisWeekToDate, edmThisMonth, edmThisMonthToDate, edmThisQuarter,
        edmThisQuarterToDate, edmThisYear, edmThisYearToDate, edmYesterday, edmLastWeek, edmLastWeekToDate,
        edmLastMonth, edmLastMonthToDate, edmLastQuarter, edmLastQuarterToDate, edmLastYear, edmLastYearToDate,
        edmNextWeek, edmNextFourWeeks, edmNextMonth, edmNextQuarter, edmNextYear
    }

    /// <summary>A field that is either unset or holds one value.</summary>
    public class QBValue<T>
    {
        private T value;
        private bool isSet;

        public void SetValue(T value) { this.value = value; isSet = true; }
        public T GetValue() { return value; }
        public bool IsSet() { return isSet; }
        public void Unset() { value = default(T); isSet = false; }
        public override string ToString() { return isSet ? Convert.ToString(value) : string.Empty; }
    }

    public class IQBStringType : QBValue<string> { }
    public class IQBDateType : QBValue<DateTime> { }
    public class IQBAmountType : QBValue<double> { }
    public class IQBQuanType : QBValue<double> { }
    public class IQBPriceType : QBValue<double> { }
    public class IQBBoolType : QBValue<bool> { }
    public class IQBIDType : QBValue<string> { }
    public class IQBENDateMacroType : QBValue<ENDateMacro> { }

    public class IQBBaseRef
    {
        public IQBIDType ListID { get; } = new IQBIDType();
        public IQBStringType FullName { get; } = new IQBStringType();
        public bool IsSet() { return ListID.IsSet() || FullName.IsSet(); }
    }

    public class IAddress
    {
        public IQBStringType Addr1 { get; } = new IQBStringType();
        public IQBStringType Addr2 { get; } = new IQBStringType();
        public IQBStringType City { get; } = new IQBStringType();
        public IQBStringType State { get; } = new IQBStringType();
        public IQBStringType PostalCode { get; } = new IQBStringType();
        public IQBStringType Country { get; } = new IQBStringType();
    }

    public class IBSTRList : List<string>
    {
        public string GetAt(int index) { return this[index]; }
    }

    /// <summary>A list whose Append adds and returns a new element.</summary>
    public class QBList<T> : List<T> where T : new()
    {
        public T Append() { var item = new T(); Add(item); return item; }
        public T GetAt(int index) { return this[index]; }
    }
}
