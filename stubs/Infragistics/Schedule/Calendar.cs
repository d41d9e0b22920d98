// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.UltraWinSchedule): calendar data (owners,
// appointments bound from a data source, holidays, selection) and the day looks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinSchedule
{
    public enum FirstDayOfWeek { Default, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum ViewStyle { Standard, Office2003, Office2007, Office2010, Office2013 }
    public enum WeekendDisplayStyleEnum { Full, Compressed, None, HighlightRowText }
    public enum TimelineViewActivityToolTipVisibility { Default, Always, Never, WhenTextTruncated }
    public enum TimelineViewAppointmentDragMode { Default, Free, SnapToInterval, None }
    public enum TimelineViewAppointmentVisibility { Default, All, None, TimedAppointmentsOnly, AllDayEventsOnly }
    public enum TimelineViewHolidayVisibility { Default, Visible, Hidden }
    public enum AppointmentDragPhase { BeforeDrag, Dragging, BeforeDrop }
    [Flags] public enum LookObjects { None = 0, DayAppearance = 1, SelectedDayAppearance = 2, ActiveDayAppearance = 4, AllAppearances = 0xffff }
    public enum DateTimeIntervalUnits { Days, Hours, Minutes, Weeks, Months, Years }

    public partial class Day
    {
        internal Day(DateTime date, UltraCalendarInfo info) { Date = date.Date; CalendarInfo = info; }
        public DateTime Date { get; }
        public DayOfWeek DayOfWeek => Date.DayOfWeek;
        public UltraCalendarInfo CalendarInfo { get; }
        public AppointmentsSubsetCollection Appointments
        {
            get
            {
                var l = new AppointmentsSubsetCollection();
                if (CalendarInfo != null) foreach (var a in CalendarInfo.Appointments) if (a.StartDateTime.Date <= Date && a.EndDateTime.Date >= Date) l.Add(a);
                return l;
            }
        }
        public override bool Equals(object obj) => obj is Day d && d.Date == Date;
        public override int GetHashCode() => Date.GetHashCode();
    }

    public partial class AppointmentsSubsetCollection : List<Appointment> { }

    public partial class Appointment : KeyedSubObjectBase
    {
        public Appointment() { }
        public Appointment(DateTime startDateTime, DateTime endDateTime) { StartDateTime = startDateTime; EndDateTime = endDateTime; }
        internal UltraCalendarInfo CalendarInfo { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public DateTime Start { get => StartDateTime; set => StartDateTime = value; }
        public DateTime End { get => EndDateTime; set => EndDateTime = value; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public bool AllDayEvent { get; set; }
        public bool Locked { get; set; }
        public bool Visible { get; set; } = true;
        public Color BarColor { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        /// <summary>The bound list row the appointment was made from.</summary>
        public object BindingListObject { get; internal set; }
        public string OwnerKey { get; set; }
        public Owner Owner { get => CalendarInfo?.Owners[OwnerKey] ?? CalendarInfo?.Owners.UnassignedOwner; set => OwnerKey = value?.Key; }
        public Day Day => new Day(StartDateTime, CalendarInfo);
        public bool IsSelected => CalendarInfo != null && CalendarInfo.SelectedAppointments.Contains(this);
        public TimeSpan Duration => EndDateTime - StartDateTime;
    }

    public partial class AppointmentsCollection : IEnumerable<Appointment>
    {
        readonly List<Appointment> items = new List<Appointment>();
        readonly UltraCalendarInfo info;
        internal AppointmentsCollection(UltraCalendarInfo info) { this.info = info; }
        public int Count => items.Count;
        public Appointment this[int index] => items[index];
        public Appointment Add(DateTime start, DateTime end, string subject) { var a = new Appointment(start, end) { Subject = subject }; Add(a); return a; }
        public Appointment Add(DateTime start, string subject) => Add(start, start.AddHours(1), subject);
        public void Add(Appointment a) { a.CalendarInfo = info; items.Add(a); info.OnChanged(); }
        public void Remove(Appointment a) { items.Remove(a); info.SelectedAppointments.Remove(a); info.OnChanged(); }
        public void Clear() { items.Clear(); info.SelectedAppointments.Clear(); info.OnChanged(); }
        internal void Set(IEnumerable<Appointment> list) { items.Clear(); foreach (var a in list) { a.CalendarInfo = info; items.Add(a); } info.OnChanged(); }
        public IEnumerator<Appointment> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public partial class SelectedAppointmentsCollection : IEnumerable<Appointment>
    {
        readonly List<Appointment> items = new List<Appointment>();
        readonly UltraCalendarInfo info;
        internal SelectedAppointmentsCollection(UltraCalendarInfo info) { this.info = info; }
        public int Count => items.Count;
        public Appointment this[int index] => items[index];
        public bool Contains(Appointment a) => items.Contains(a);
        public void Add(Appointment a) { if (a != null && !items.Contains(a)) { items.Add(a); info.OnSelectionChanged(); } }
        public void Remove(Appointment a) { if (items.Remove(a)) info.OnSelectionChanged(); }
        public void Clear() { if (items.Count == 0) return; items.Clear(); info.OnSelectionChanged(); }
        public IEnumerator<Appointment> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public partial class OwnerDateSettings
    {
        public OwnerDateSettings(DateTime date) { Date = date.Date; }
        public DateTime Date { get; }
        public DefaultableBoolean IsWorkDay { get; set; }
    }
    public partial class OwnerDateSettingsCollection : IEnumerable<OwnerDateSettings>
    {
        readonly List<OwnerDateSettings> items = new List<OwnerDateSettings>();
        public int Count => items.Count;
        public OwnerDateSettings this[DateTime date] => items.Find(s => s.Date == date.Date);
        public OwnerDateSettings Add(DateTime date) { var s = this[date]; if (s == null) { s = new OwnerDateSettings(date); items.Add(s); } return s; }
        public void Clear() => items.Clear();
        public IEnumerator<OwnerDateSettings> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public partial class Owner : KeyedSubObjectBase
    {
        public Owner() { }
        public Owner(string key, string name) { Key = key; Name = name; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public object BindingListObject { get; internal set; }
        public bool IsUnassigned { get; internal set; }
        public OwnerDateSettingsCollection DateSettings { get; } = new OwnerDateSettingsCollection();
        public bool IsWorkDay(DateTime date) { var s = DateSettings[date]; return s == null || s.IsWorkDay != DefaultableBoolean.False; }
        public override string ToString() => Name ?? Key;
    }

    public partial class OwnersCollection : IEnumerable<Owner>
    {
        readonly List<Owner> items = new List<Owner>();
        readonly UltraCalendarInfo info;
        internal OwnersCollection(UltraCalendarInfo info) { this.info = info; }
        public Owner UnassignedOwner { get; } = new Owner { Key = "", Name = "(Unassigned)", IsUnassigned = true };
        public int Count => items.Count;
        public Owner this[int index] => items[index];
        public Owner this[string key] => key == null ? null : items.Find(o => o.Key == key);
        public bool Exists(string key) => this[key] != null;
        public Owner Add(string key, string name) { var o = new Owner(key, name); items.Add(o); info.OnChanged(); return o; }
        public void Clear() { items.Clear(); info.OnChanged(); }
        internal void Set(IEnumerable<Owner> list) { items.Clear(); items.AddRange(list); info.OnChanged(); }
        public IEnumerator<Owner> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public partial class Holiday
    {
        public Holiday(DateTime date, string subject) { StartDate = date.Date; EndDate = date.Date; Subject = subject; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Subject { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }
    public partial class HolidaysCollection : IEnumerable<Holiday>
    {
        readonly List<Holiday> items = new List<Holiday>();
        readonly UltraCalendarInfo info;
        internal HolidaysCollection(UltraCalendarInfo info) { this.info = info; }
        public int Count => items.Count;
        public Holiday this[int index] => items[index];
        public Holiday Add(DateTime date, string subject) { var h = new Holiday(date, subject); items.Add(h); info.OnChanged(); return h; }
        public void Clear() { items.Clear(); info.OnChanged(); }
        public bool IsHoliday(DateTime date) => items.Exists(h => h.StartDate <= date.Date && h.EndDate >= date.Date);
        public IEnumerator<Holiday> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>Reads rows of a bound list into calendar objects, again whenever the source or a member changes.</summary>
    public abstract partial class CalendarDataBindingBase
    {
        object dataSource;
        string dataMember;
        protected CalendarDataBindingBase(UltraCalendarInfo info) { Info = info; }
        protected UltraCalendarInfo Info { get; }
        public Control BindingContextControl { get; set; }
        public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public string DataMember { get => dataMember; set { dataMember = value; Bind(); } }
        public void SetDataBinding(object dataSource, string dataMember) { this.dataSource = dataSource; this.dataMember = dataMember; Bind(); }
        protected void Member(ref string field, string value) { field = value; Bind(); }

        protected IList List => dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember) as IList;
        protected static object Read(object row, PropertyDescriptorCollection props, string member)
        {
            if (string.IsNullOrEmpty(member)) return null;
            var p = props.Find(member, true);
            var v = p?.GetValue(row);
            return v is DBNull ? null : v;
        }
        protected abstract void Bind();
        public void RefreshData() => Bind();
    }

    public partial class AppointmentsDataBinding : CalendarDataBindingBase
    {
        string start, end, subject, ownerKey, description, allDay, location;
        internal AppointmentsDataBinding(UltraCalendarInfo info) : base(info) { }
        public string StartDateTimeMember { get => start; set => Member(ref start, value); }
        public string EndDateTimeMember { get => end; set => Member(ref end, value); }
        public string SubjectMember { get => subject; set => Member(ref subject, value); }
        public string OwnerKeyMember { get => ownerKey; set => Member(ref ownerKey, value); }
        public string DescriptionMember { get => description; set => Member(ref description, value); }
        public string AllDayEventMember { get => allDay; set => Member(ref allDay, value); }
        /// <summary>
        /// Bind never reads this member, so bound appointments keep a null Location here; the
        /// library fills Location from it.
        /// </summary>
        public string LocationMember { get => location; set => Member(ref location, value); }

        protected override void Bind()
        {
            var list = List;
            var result = new List<Appointment>();
            if (list != null && !string.IsNullOrEmpty(start))
            {
                var props = ListBindingHelper.GetListItemProperties(list);
                foreach (var row in list)
                {
                    var s = Read(row, props, start);
                    if (s == null) continue;
                    var st = Convert.ToDateTime(s);
                    var e = Read(row, props, end);
                    result.Add(new Appointment(st, e == null ? st : Convert.ToDateTime(e))
                    {
                        Subject = Convert.ToString(Read(row, props, subject)),
                        Description = Convert.ToString(Read(row, props, description)),
                        OwnerKey = Read(row, props, ownerKey)?.ToString(),
                        AllDayEvent = Read(row, props, allDay) is bool b && b,
                        BindingListObject = row,
                    });
                }
            }
            Info.Appointments.Set(result);
        }

        /// <summary>Writes an appointment's start, end and owner back to its bound row.</summary>
        internal void WriteBack(Appointment a)
        {
            if (a.BindingListObject == null) return;
            var props = TypeDescriptor.GetProperties(a.BindingListObject);
            void Set(string member, object v) { var p = string.IsNullOrEmpty(member) ? null : props.Find(member, true); if (p != null && !p.IsReadOnly) p.SetValue(a.BindingListObject, v); }
            Set(start, a.StartDateTime);
            Set(end, a.EndDateTime);
            if (!string.IsNullOrEmpty(ownerKey) && a.OwnerKey != null)
            {
                var p = props.Find(ownerKey, true);
                if (p != null && !p.IsReadOnly) p.SetValue(a.BindingListObject, Convert.ChangeType(a.OwnerKey, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
            }
        }
    }

    public partial class OwnersDataBinding : CalendarDataBindingBase
    {
        string key, name, visible, email;
        internal OwnersDataBinding(UltraCalendarInfo info) : base(info) { }
        public string KeyMember { get => key; set => Member(ref key, value); }
        public string NameMember { get => name; set => Member(ref name, value); }
        public string VisibleMember { get => visible; set => Member(ref visible, value); }
        /// <summary>
        /// Bind reads nothing from this member here, whereas the library fills each owner's e-mail
        /// address from it.
        /// </summary>
        public string EmailAddressMember { get => email; set => Member(ref email, value); }

        protected override void Bind()
        {
            var list = List;
            var result = new List<Owner>();
            if (list != null && !string.IsNullOrEmpty(key))
            {
                var props = ListBindingHelper.GetListItemProperties(list);
                foreach (var row in list)
                {
                    var v = Read(row, props, visible);
                    result.Add(new Owner(Read(row, props, key)?.ToString(), Convert.ToString(Read(row, props, name))) { Visible = v == null || Convert.ToBoolean(v), BindingListObject = row });
                }
            }
            Info.Owners.Set(result);
        }
    }

    public partial class AfterActiveDayChangedEventArgs : EventArgs
    {
        public AfterActiveDayChangedEventArgs(Day day) { Day = day; }
        public Day Day { get; }
    }
    public delegate void AfterActiveDayChangedEventHandler(object sender, AfterActiveDayChangedEventArgs e);

    /// <summary>The calendar's data: owners, appointments, holidays, the active day and the selection.</summary>
    public partial class UltraCalendarInfo : Component
    {
        Day activeDay;
        public UltraCalendarInfo() { Init(); }
        public UltraCalendarInfo(IContainer container) { container?.Add(this); Init(); }
        void Init()
        {
            Appointments = new AppointmentsCollection(this);
            SelectedAppointments = new SelectedAppointmentsCollection(this);
            Owners = new OwnersCollection(this);
            Holidays = new HolidaysCollection(this);
            DataBindingsForAppointments = new AppointmentsDataBinding(this);
            DataBindingsForOwners = new OwnersDataBinding(this);
        }

        public event AfterActiveDayChangedEventHandler AfterActiveDayChanged;
        public event EventHandler AfterSelectedAppointmentsChange;
        internal event EventHandler Changed;

        public AppointmentsCollection Appointments { get; private set; }
        public SelectedAppointmentsCollection SelectedAppointments { get; private set; }
        public OwnersCollection Owners { get; private set; }
        public HolidaysCollection Holidays { get; private set; }
        public AppointmentsDataBinding DataBindingsForAppointments { get; private set; }
        public OwnersDataBinding DataBindingsForOwners { get; private set; }
        public DateTime MinDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime MaxDate { get; set; } = new DateTime(2100, 12, 31);
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        /// <summary>
        /// SelectTypeDay, AlternateSelectTypeDay and both maximums are only stored in this stub, so
        /// nothing limits day selection as the library does.
        /// </summary>
        public SelectType SelectTypeDay { get; set; }
        public SelectType AlternateSelectTypeDay { get; set; }
        public int MaxSelectedDays { get; set; }
        public int MaxAlternateSelectedDays { get; set; }
        /// <summary>
        /// Only stored: the views here still select and drag appointments when this is false. The
        /// library blocks appointment actions in that case.
        /// </summary>
        public bool AppointmentActionsEnabled { get; set; } = true;
        public object Tag2 { get; set; }

        public DayOfWeek FirstDay => FirstDayOfWeek == FirstDayOfWeek.Default ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek : (DayOfWeek)((int)FirstDayOfWeek - 1);

        /// <summary>
        /// The create argument is ignored and a new Day is built on every call; these Days are
        /// equal only by date. The library hands out the Day objects it keeps.
        /// </summary>
        public Day GetDay(DateTime date, bool create) => new Day(date, this);
        public Day ActiveDay
        {
            get => activeDay;
            set { if (Equals(activeDay, value)) return; activeDay = value; if (value != null) AfterActiveDayChanged?.Invoke(this, new AfterActiveDayChangedEventArgs(value)); }
        }

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        internal void OnSelectionChanged() { AfterSelectedAppointmentsChange?.Invoke(this, EventArgs.Empty); OnChanged(); }
    }

    public partial class DayLook
    {
        public DayLook(DateTime date) { Date = date.Date; }
        public DateTime Date { get; }
        public AppearanceBase Appearance { get; } = new Appearance();
        public bool HasAppearance => !((Appearance)Appearance).BackColor.IsEmpty;
    }

    /// <summary>How the calendar looks: appearances and per-day looks.</summary>
    public partial class UltraCalendarLook : Component
    {
        readonly Dictionary<DateTime, DayLook> dayLooks = new Dictionary<DateTime, DayLook>();
        public UltraCalendarLook() { }
        public UltraCalendarLook(IContainer container) { container?.Add(this); }
        internal event EventHandler Changed;
        public ViewStyle ViewStyle { get; set; }
        public Appearance DayAppearance { get; set; } = new Appearance();
        public Appearance SelectedDayAppearance { get; set; } = new Appearance();
        public Appearance HolidayAppearance { get; set; } = new Appearance();
        public Appearance AppointmentAppearance { get; set; } = new Appearance();
        public Appearance ActiveDayAppearance { get; set; } = new Appearance();
        public DayLook GetDayLook(DateTime date, bool create)
        {
            if (!dayLooks.TryGetValue(date.Date, out var look) && create) { look = new DayLook(date); dayLooks[date.Date] = look; }
            return look;
        }
        /// <summary>Clears the named appearances of every day look.</summary>
        public void ResetDateLooks(LookObjects looks)
        {
            // Each day look here holds a single appearance, so either the DayAppearance or the
            // SelectedDayAppearance flag clears all of it, and ActiveDayAppearance alone clears
            // nothing. The library resets only the named appearances.
            foreach (var l in dayLooks.Values) if ((looks & (LookObjects.DayAppearance | LookObjects.SelectedDayAppearance)) != 0) ((Appearance)l.Appearance).Reset();
            Changed?.Invoke(this, EventArgs.Empty);
        }
        internal DayLook Find(DateTime date) => dayLooks.TryGetValue(date.Date, out var l) ? l : null;
    }

    public partial class DateInterval
    {
        public DateInterval() { }
        public DateInterval(int intervalUnits, DateTimeIntervalUnits units) { IntervalUnits = intervalUnits; Units = units; }
        public string HeaderTextFormat { get; set; }
        public int IntervalUnits { get; set; } = 1;
        public DateTimeIntervalUnits Units { get; set; }
    }
}
