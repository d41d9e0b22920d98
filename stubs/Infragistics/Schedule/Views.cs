// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.UltraWinSchedule): the month view and the
// timeline view, drawn plainly (day cells; owner rows by day columns) from an UltraCalendarInfo.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule.TimelineView;

namespace Infragistics.Win.UltraWinSchedule
{
    public partial class AfterScrollEventArgs : EventArgs { }
    public delegate void AfterScrollEventHandler(object sender, AfterScrollEventArgs e);

    public partial class Note
    {
        public DateTime Date { get; set; }
        public string Description { get; set; }
    }
    public partial class BeforeNoteEditEventArgs : CancelEventArgs
    {
        public BeforeNoteEditEventArgs(Note note) { Note = note; }
        public Note Note { get; }
    }
    public delegate void BeforeNoteEditEventHandler(object sender, BeforeNoteEditEventArgs e);

    public partial class AppointmentEnteringEditModeEventArgs : CancelEventArgs
    {
        public AppointmentEnteringEditModeEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
    }
    public delegate void AppointmentEnteringEditModeHandler(object sender, AppointmentEnteringEditModeEventArgs e);

    public partial class AppointmentToolTipDisplayingEventArgs : CancelEventArgs
    {
        public AppointmentToolTipDisplayingEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public string ToolTipText { get; set; }
    }
    public delegate void AppointmentToolTipDisplayingHandler(object sender, AppointmentToolTipDisplayingEventArgs e);

    public partial class AppointmentsDraggingEventArgs : CancelEventArgs
    {
        public AppointmentsDraggingEventArgs(AppointmentDragPhase phase, Owner initialOwner, Owner newOwner, DateTime initialDateTime, DateTime newDateTime)
        { Phase = phase; InitialOwner = initialOwner; NewOwner = newOwner; InitialDateTime = initialDateTime; NewDateTime = newDateTime; }
        public AppointmentDragPhase Phase { get; }
        public Owner InitialOwner { get; }
        public Owner NewOwner { get; }
        public DateTime InitialDateTime { get; }
        public DateTime NewDateTime { get; }
        public bool AllowCopy { get; set; }
    }
    public delegate void AppointmentsDraggingHandler(object sender, AppointmentsDraggingEventArgs e);

    public partial class AppointmentsDragDropEventArgs : EventArgs
    {
        public AppointmentsDragDropEventArgs(IList<Appointment> appointments, Owner initialOwner, Owner newOwner) { Appointments = appointments; InitialOwner = initialOwner; NewOwner = newOwner; }
        public IList<Appointment> Appointments { get; }
        public Owner InitialOwner { get; }
        public Owner NewOwner { get; }
    }
    public delegate void AppointmentsDragDropHandler(object sender, AppointmentsDragDropEventArgs e);

    /// <summary>Shared plumbing of the schedule views: the calendar info and look they draw.</summary>
    public abstract partial class UltraScheduleControlBase : Control, ISupportInitialize
    {
        UltraCalendarInfo calendarInfo;
        UltraCalendarLook calendarLook;
        protected UltraScheduleControlBase() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); DoubleBuffered = true; BackColor = SystemColors.Window; }
        public UltraCalendarInfo CalendarInfo
        {
            get => calendarInfo ?? (CalendarInfo = new UltraCalendarInfo());
            set { if (calendarInfo != null) calendarInfo.Changed -= OnDataChanged; calendarInfo = value; if (value != null) value.Changed += OnDataChanged; Invalidate(); }
        }
        public UltraCalendarLook CalendarLook
        {
            get => calendarLook ?? (CalendarLook = new UltraCalendarLook());
            set { if (calendarLook != null) calendarLook.Changed -= OnDataChanged; calendarLook = value; if (value != null) value.Changed += OnDataChanged; Invalidate(); }
        }
        /// <summary>
        /// Only stored: no view here opens an appointment dialog or creates an appointment from
        /// user input, as the library's views do.
        /// </summary>
        public bool AutoAppointmentDialog { get; set; }
        public bool AutoAppointmentCreate { get; set; }
        public IUIElementCreationFilter CreationFilter { get; set; }
        /// <summary>
        /// BorderStyle, UseOsThemes and UseAppStyling are only stored; painting here draws no
        /// border and applies no theme or application style.
        /// </summary>
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        protected virtual void OnDataChanged(object sender, EventArgs e) => Invalidate();
        protected static void Fill(Graphics g, Rectangle r, AppearanceBase a, Color fallback)
        {
            var c = a != null && !a.BackColor.IsEmpty ? a.BackColor : fallback;
            if (a != null && a.BackColorAlpha == Alpha.UseAlphaLevel && a.AlphaLevel > 0) c = Color.FromArgb(Math.Min(255, (int)a.AlphaLevel), c);
            using (var b = new SolidBrush(c)) g.FillRectangle(b, r);
        }
        public virtual void BeginInit() { }
        public virtual void EndInit() { Invalidate(); }
    }

    /// <summary>A grid of weeks (seven day cells a row) from FirstVisibleDay, showing day looks, holidays and appointments.</summary>
    public partial class UltraMonthViewSingle : UltraScheduleControlBase
    {
        DateTime firstVisible;
        int visibleWeeks = 6;
        public UltraMonthViewSingle() { ScrollDayIntoView(DateTime.Today, false); }

        public event AfterScrollEventHandler AfterScroll;
        /// <summary>
        /// This event is never raised in this stub, which neither draws nor edits notes.
        /// </summary>
        public event BeforeNoteEditEventHandler BeforeNoteEdit;

        public int VisibleWeeks { get => visibleWeeks; set { visibleWeeks = Math.Max(1, value); Invalidate(); } }
        /// <summary>
        /// ScrollbarVisible, WeekendDisplayStyle and ShowClickToAddIndicator are only stored. The
        /// grid always has seven equal columns, with no scroll bar and no click-to-add indicator,
        /// whatever these are set to.
        /// </summary>
        public bool ScrollbarVisible { get; set; } = true;
        public WeekendDisplayStyleEnum WeekendDisplayStyle { get; set; }
        public DefaultableBoolean ShowClickToAddIndicator { get; set; }
        public Day FirstVisibleDay => CalendarInfo.GetDay(firstVisible, true);

        DateTime WeekStart(DateTime d) { int diff = ((int)d.DayOfWeek - (int)CalendarInfo.FirstDay + 7) % 7; return d.Date.AddDays(-diff); }

        /// <summary>Scrolls so the date's week is visible (first row, or leaves it if already shown).</summary>
        public void ScrollDayIntoView(DateTime date, bool activate)
        {
            var start = WeekStart(date);
            bool visible = firstVisible != default(DateTime) && date.Date >= firstVisible && date.Date < firstVisible.AddDays(visibleWeeks * 7);
            if (!visible && start != firstVisible)
            {
                firstVisible = start;
                Invalidate();
                AfterScroll?.Invoke(this, new AfterScrollEventArgs());
            }
            if (activate) CalendarInfo.ActiveDay = CalendarInfo.GetDay(date, true);
        }
        public void ScrollDayIntoView(DateTime date) => ScrollDayIntoView(date, false);

        Size CellSize => new Size(Math.Max(1, ClientSize.Width / 7), Math.Max(1, ClientSize.Height / visibleWeeks));

        public Day GetDayFromPoint(int x, int y)
        {
            var cs = CellSize;
            int col = x / cs.Width, row = y / cs.Height;
            if (x < 0 || y < 0 || col > 6 || row >= visibleWeeks) return null;
            return CalendarInfo.GetDay(firstVisible.AddDays(row * 7 + col), true);
        }
        public Day GetDayFromPoint(Point p) => GetDayFromPoint(p.X, p.Y);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var cs = CellSize;
            for (int i = 0; i < visibleWeeks * 7; i++)
            {
                var date = firstVisible.AddDays(i);
                var r = new Rectangle((i % 7) * cs.Width, (i / 7) * cs.Height, cs.Width, cs.Height);
                var look = CalendarLook.Find(date);
                if (CalendarInfo.Holidays.IsHoliday(date)) Fill(g, r, CalendarLook.HolidayAppearance, Color.LightGray);
                else Fill(g, r, look != null && look.HasAppearance ? look.Appearance : CalendarLook.DayAppearance, BackColor);
                if (CalendarInfo.ActiveDay != null && CalendarInfo.ActiveDay.Date == date) Fill(g, new Rectangle(r.X, r.Y, r.Width, 3), CalendarLook.SelectedDayAppearance, SystemColors.Highlight);
                g.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(g, date.Day == 1 ? date.ToString("MMM d") : date.Day.ToString(), Font, new Point(r.X + 2, r.Y + 2), ForeColor);
                int y = r.Y + Font.Height + 4;
                foreach (var a in CalendarInfo.Appointments.Where(a => a.StartDateTime.Date <= date && a.EndDateTime.Date >= date))
                {
                    if (y + Font.Height > r.Bottom) break;
                    var ar = new Rectangle(r.X + 2, y, r.Width - 4, Font.Height);
                    if (a.IsSelected) g.FillRectangle(SystemBrushes.Highlight, ar);
                    TextRenderer.DrawText(g, a.Subject ?? string.Empty, Font, ar, a.IsSelected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.EndEllipsis);
                    y += Font.Height + 1;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var day = GetDayFromPoint(e.X, e.Y);
            if (day == null) return;
            CalendarInfo.ActiveDay = day;
            // A click on an appointment's line selects that appointment.
            var cs = CellSize;
            int line = (e.Y % cs.Height - Font.Height - 4) / (Font.Height + 1);
            var appts = CalendarInfo.Appointments.Where(a => a.StartDateTime.Date <= day.Date && a.EndDateTime.Date >= day.Date).ToList();
            CalendarInfo.SelectedAppointments.Clear();
            if (line >= 0 && line < appts.Count) CalendarInfo.SelectedAppointments.Add(appts[line]);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            firstVisible = firstVisible.AddDays(e.Delta > 0 ? -7 : 7);
            Invalidate();
            AfterScroll?.Invoke(this, new AfterScrollEventArgs());
        }
    }

    public partial class AppointmentDisplaySettings
    {
        public DefaultableBoolean DisplaySubject { get; set; }
    }

    /// <summary>Owner rows by day columns, scrolled over CalendarInfo's MinDate..MaxDate by a scroll bar at the bottom; each appointment
    /// is an AppointmentUIElement passed through the creation filter.</summary>
    public partial class UltraTimelineView : UltraScheduleControlBase
    {
        const int HeaderHeight = 22, OwnerHeaderWidth = 120;
        DateTime firstDate = DateTime.Today;
        int columnWidth = 80, maximumOwnersInView = 5, ownerOffset;
        readonly List<AppointmentUIElement> elements = new List<AppointmentUIElement>();
        UIElement hovered;
        AppointmentUIElement pressed;
        Point pressPoint;
        bool dragging;
        readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        readonly HScrollBar dayScrollBar = new HScrollBar { Dock = DockStyle.Bottom, SmallChange = 1 };

        public UltraTimelineView()
        {
            AllowDrop = false;
            dayScrollBar.ValueChanged += (s, e) => { firstDate = CalendarInfo.MinDate.Date.AddDays(dayScrollBar.Value); Invalidate(); };
            Controls.Add(dayScrollBar);
        }

        public event AppointmentToolTipDisplayingHandler AppointmentToolTipDisplaying;
        public event AppointmentEnteringEditModeHandler AppointmentEnteringEditMode;
        public event AppointmentsDraggingHandler AppointmentsDragging;
        public event AppointmentsDragDropHandler AppointmentsDragDrop;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;

        /// <summary>
        /// ActiveOwnerHeaderAppearance, SelectedDateTimeRangeAppearance and
        /// OwnerHeaderTextOrientation are never read by painting here, unlike in the library.
        /// </summary>
        public Appearance ActiveOwnerHeaderAppearance { get; set; } = new Appearance();
        public Appearance OwnerHeaderAppearance { get; set; } = new Appearance();
        public Appearance NonWorkingHourAppearance { get; set; } = new Appearance();
        public Appearance SelectedDateTimeRangeAppearance { get; set; } = new Appearance();
        /// <summary>
        /// AllowAppointmentResize and MinimumAppointmentResizeDuration are only stored;
        /// appointments can be dragged here but never resized.
        /// </summary>
        public bool AllowAppointmentResize { get; set; }
        /// <summary>
        /// DisplaySubject is not read: AppointmentUIElement always draws the subject.
        /// </summary>
        public AppointmentDisplaySettings AppointmentDisplaySettings { get; } = new AppointmentDisplaySettings();
        /// <summary>
        /// Only None is told apart here. Free and SnapToInterval both move by whole day columns,
        /// because DateTimeFromPoint returns whole days.
        /// </summary>
        public TimelineViewAppointmentDragMode AppointmentDragMode { get; set; }
        /// <summary>
        /// Only Never is told apart here, so WhenTextTruncated shows the tip for text that fits
        /// too. HolidayToolTipVisibility and AppointmentVisibility are never read.
        /// </summary>
        public TimelineViewActivityToolTipVisibility AppointmentToolTipVisibility { get; set; }
        public TimelineViewActivityToolTipVisibility HolidayToolTipVisibility { get; set; }
        public TimelineViewAppointmentVisibility AppointmentVisibility { get; set; }
        public TimelineViewHolidayVisibility HolidayVisibility { get; set; }
        public TimeSpan MinimumAppointmentResizeDuration { get; set; }
        public TextOrientationInfo OwnerHeaderTextOrientation { get; set; }
        /// <summary>
        /// Only HeaderTextFormat is used. Each column here is one day, whatever IntervalUnits and
        /// Units say, unlike the library's interval columns.
        /// </summary>
        public DateInterval PrimaryInterval { get; set; } = new DateInterval();
        public int ColumnWidth { get => columnWidth; set { columnWidth = Math.Max(10, value); Invalidate(); } }
        public int MaximumOwnersInView { get => maximumOwnersInView; set { maximumOwnersInView = Math.Max(1, value); Invalidate(); } }

        List<Owner> VisibleOwners
        {
            get
            {
                var l = CalendarInfo.Owners.Where(o => o.Visible).ToList();
                if (CalendarInfo.Owners.UnassignedOwner.Visible) l.Insert(0, CalendarInfo.Owners.UnassignedOwner);
                return l;
            }
        }
        int RowHeight => Math.Max(Font.Height + 6, (ClientSize.Height - HeaderHeight - dayScrollBar.Height) / maximumOwnersInView);

        public void EnsureDateTimeVisible(DateTime date) => ScrollTo(date);

        /// <summary>Makes the date the first column, as far as MinDate..MaxDate allow with the whole columns shown, and sets the scroll bar to it.</summary>
        void ScrollTo(DateTime date)
        {
            var min = CalendarInfo.MinDate.Date;
            dayScrollBar.Maximum = Math.Max(0, (int)(CalendarInfo.MaxDate.Date - min).TotalDays);
            dayScrollBar.LargeChange = Math.Max(1, (ClientSize.Width - OwnerHeaderWidth) / columnWidth);
            int day = Math.Max(0, Math.Min(dayScrollBar.Maximum - dayScrollBar.LargeChange + 1, (int)(date.Date - min).TotalDays));
            firstDate = min.AddDays(day);
            dayScrollBar.Value = day;
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); ScrollTo(firstDate); }

        Rectangle DayRect(int rowIndex, DateTime date) => new Rectangle(OwnerHeaderWidth + (int)(date.Date - firstDate).TotalDays * columnWidth, HeaderHeight + rowIndex * RowHeight, columnWidth, RowHeight);

        /// <summary>Lays the appointments out as elements and lets the creation filter add its own children.</summary>
        void BuildElements()
        {
            elements.Clear();
            var owners = VisibleOwners;
            for (int row = ownerOffset; row < owners.Count && row < ownerOffset + maximumOwnersInView; row++)
            {
                var owner = owners[row];
                var list = CalendarInfo.Appointments.Where(a => a.Visible && (owner.IsUnassigned ? CalendarInfo.Owners[a.OwnerKey] == null : a.OwnerKey == owner.Key)).ToList();
                var perDay = new Dictionary<DateTime, int>();
                foreach (var a in list)
                {
                    var day = a.StartDateTime.Date;
                    if (day < firstDate) continue; // scrolled out of view, left of the first column
                    perDay.TryGetValue(day, out int n);
                    perDay[day] = n + 1;
                    var cell = DayRect(row - ownerOffset, day);
                    int days = Math.Max(1, (int)Math.Ceiling((a.EndDateTime.Date - day).TotalDays));
                    int h = Math.Max(Font.Height + 2, 0);
                    var r = new Rectangle(cell.X + 1, cell.Y + 2 + n * (h + 2), days * columnWidth - 2, h);
                    if (r.Bottom > cell.Bottom) continue;
                    var el = new AppointmentUIElement(a) { Rect = r, Control = this };
                    CreationFilter?.BeforeCreateChildElements(el);
                    CreationFilter?.AfterCreateChildElements(el);
                    elements.Add(el);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            BuildElements();
            var owners = VisibleOwners;
            int columns = Math.Max(0, Math.Min((ClientSize.Width - OwnerHeaderWidth) / columnWidth + 1, (int)(CalendarInfo.MaxDate.Date - firstDate).TotalDays + 1));
            for (int c = 0; c < columns; c++)
            {
                var date = firstDate.AddDays(c);
                var r = new Rectangle(OwnerHeaderWidth + c * columnWidth, 0, columnWidth, HeaderHeight);
                g.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(g, date.ToString(string.IsNullOrEmpty(PrimaryInterval?.HeaderTextFormat) ? "d" : PrimaryInterval.HeaderTextFormat), Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            for (int row = ownerOffset; row < owners.Count && row < ownerOffset + maximumOwnersInView; row++)
            {
                var owner = owners[row];
                var hr = new Rectangle(0, HeaderHeight + (row - ownerOffset) * RowHeight, OwnerHeaderWidth, RowHeight);
                Fill(g, hr, OwnerHeaderAppearance, SystemColors.Control);
                g.DrawRectangle(SystemPens.ControlDark, hr);
                TextRenderer.DrawText(g, owner.Name ?? owner.Key, Font, hr, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                for (int c = 0; c < columns; c++)
                {
                    var date = firstDate.AddDays(c);
                    var r = DayRect(row - ownerOffset, date);
                    if (!owner.IsWorkDay(date) || (HolidayVisibility != TimelineViewHolidayVisibility.Hidden && CalendarInfo.Holidays.IsHoliday(date))) Fill(g, r, NonWorkingHourAppearance, SystemColors.ControlLight);
                    g.DrawRectangle(SystemPens.ControlLight, r);
                }
            }
            foreach (var el in elements) el.DrawElement(g);
        }

        public Appointment AppointmentFromPoint(Point point) => (ElementFromPoint(point) as AppointmentUIElement ?? FindAppointmentElement(ElementFromPoint(point)))?.Appointment;
        public Appointment AppointmentFromPoint(int x, int y) => AppointmentFromPoint(new Point(x, y));
        static AppointmentUIElement FindAppointmentElement(UIElement e) { for (; e != null; e = e.Parent) if (e is AppointmentUIElement a) return a; return null; }

        UIElement ElementFromPoint(Point p)
        {
            if (elements.Count == 0) BuildElements();
            for (int i = elements.Count - 1; i >= 0; i--) { var hit = elements[i].ElementFromPoint(p); if (hit != null) return hit; }
            return null;
        }

        public Owner OwnerFromPoint(Point p)
        {
            var owners = VisibleOwners;
            int row = (p.Y - HeaderHeight) / RowHeight + ownerOffset;
            return p.Y >= HeaderHeight && row >= 0 && row < owners.Count ? owners[row] : null;
        }
        public DateTime DateTimeFromPoint(Point p) => firstDate.AddDays(Math.Max(0, (p.X - OwnerHeaderWidth) / columnWidth));

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var el = ElementFromPoint(e.Location);
            if (el != null && el == hovered) el.RaiseMouseMove(e);
            if (el != hovered)
            {
                if (hovered != null) MouseLeaveElement?.Invoke(this, new UIElementEventArgs(hovered));
                hovered = el;
                if (el != null) { el.RaiseMouseMove(e); MouseEnterElement?.Invoke(this, new UIElementEventArgs(el)); }
                var appEl = FindAppointmentElement(el);
                if (appEl == null) tip.Hide(this);
                else if (AppointmentToolTipVisibility != TimelineViewActivityToolTipVisibility.Never)
                {
                    var args = new AppointmentToolTipDisplayingEventArgs(appEl.Appointment) { ToolTipText = appEl.Appointment.Subject };
                    AppointmentToolTipDisplaying?.Invoke(this, args);
                    if (!args.Cancel && !string.IsNullOrEmpty(args.ToolTipText)) tip.Show(args.ToolTipText, this, e.X + 12, e.Y + 12, 3000);
                }
            }
            // Only the BeforeDrag and BeforeDrop phases are raised here. No Dragging phase fires
            // while the mouse moves, as it does in the library.
            if (pressed != null && !dragging && AppointmentDragMode != TimelineViewAppointmentDragMode.None
                && (Math.Abs(e.X - pressPoint.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - pressPoint.Y) > SystemInformation.DragSize.Height))
            {
                var owner = OwnerFromPoint(pressPoint);
                var args = new AppointmentsDraggingEventArgs(AppointmentDragPhase.BeforeDrag, owner, owner, pressed.Appointment.StartDateTime, pressed.Appointment.StartDateTime);
                AppointmentsDragging?.Invoke(this, args);
                if (args.Cancel) pressed = null; else dragging = true;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var el = ElementFromPoint(e.Location);
            el?.RaiseMouseDown(e);
            var appEl = FindAppointmentElement(el);
            if (appEl != null && e.Button == MouseButtons.Left)
            {
                if ((ModifierKeys & Keys.Control) == 0 && !appEl.Appointment.IsSelected) CalendarInfo.SelectedAppointments.Clear();
                CalendarInfo.SelectedAppointments.Add(appEl.Appointment);
                pressed = appEl;
                pressPoint = e.Location;
            }
            else if (e.Button == MouseButtons.Left && (ModifierKeys & Keys.Control) == 0) CalendarInfo.SelectedAppointments.Clear();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging && pressed != null)
            {
                var initialOwner = OwnerFromPoint(pressPoint);
                var newOwner = OwnerFromPoint(e.Location) ?? initialOwner;
                var delta = DateTimeFromPoint(e.Location) - DateTimeFromPoint(pressPoint);
                var newStart = pressed.Appointment.StartDateTime + delta;
                var args = new AppointmentsDraggingEventArgs(AppointmentDragPhase.BeforeDrop, initialOwner, newOwner, pressed.Appointment.StartDateTime, newStart);
                AppointmentsDragging?.Invoke(this, args);
                if (!args.Cancel)
                {
                    // AllowCopy is never read, so the selection is always moved, never copied as
                    // the library permits.
                    var moved = CalendarInfo.SelectedAppointments.ToList();
                    foreach (var a in moved)
                    {
                        a.StartDateTime += delta; a.EndDateTime += delta;
                        if (newOwner != null && !newOwner.IsUnassigned) a.OwnerKey = newOwner.Key;
                        CalendarInfo.DataBindingsForAppointments.WriteBack(a);
                    }
                    AppointmentsDragDrop?.Invoke(this, new AppointmentsDragDropEventArgs(moved, initialOwner, newOwner));
                }
                Invalidate();
            }
            dragging = false;
            pressed = null;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var a = AppointmentFromPoint(e.Location);
            if (a != null) AppointmentEnteringEditMode?.Invoke(this, new AppointmentEnteringEditModeEventArgs(a));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if ((ModifierKeys & Keys.Shift) != 0) ScrollTo(firstDate.AddDays(e.Delta > 0 ? -1 : 1));
            else ownerOffset = Math.Max(0, Math.Min(Math.Max(0, VisibleOwners.Count - maximumOwnersInView), ownerOffset + (e.Delta > 0 ? -1 : 1)));
            Invalidate();
        }
    }
}

namespace Infragistics.Win.UltraWinSchedule.TimelineView
{
    /// <summary>The drawn box of one appointment in the timeline.</summary>
    public partial class AppointmentUIElement : UIElement
    {
        public AppointmentUIElement(Appointment appointment) { Appointment = appointment; PrimaryContext = appointment; }
        public Appointment Appointment { get; }

        protected override void DrawBackColor(ref UIElementDrawParams drawParams)
        {
            var a = Appointment.Appearance;
            var c = !a.BackColor.IsEmpty ? a.BackColor : !Appointment.BarColor.IsEmpty ? Appointment.BarColor : Color.LightSteelBlue;
            if (a.AlphaLevel > 0 && a.AlphaLevel < 255) c = Color.FromArgb(a.AlphaLevel, c);
            using (var b = new SolidBrush(c)) drawParams.Graphics.FillRectangle(b, Rect);
            using (var p = new Pen(a.BorderColor.IsEmpty ? Color.Gray : a.BorderColor, Appointment.IsSelected ? 2 : 1)) drawParams.Graphics.DrawRectangle(p, Rect);
        }
        protected override void DrawForeground(ref UIElementDrawParams drawParams)
        {
            var font = Control?.Font ?? SystemFonts.DefaultFont;
            // The text is always black here, whatever the appointment's appearance sets.
            TextRenderer.DrawText(drawParams.Graphics, Appointment.Subject ?? string.Empty, font, Rect, Color.Black, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
        }
    }
}
