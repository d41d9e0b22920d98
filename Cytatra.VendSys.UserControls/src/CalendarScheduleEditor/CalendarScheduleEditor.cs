/*
 * Provides a WinForms control that edits a repeating vending-machine schedule string, where each
 * character is one day's action, and paints it across four month views of 35 days each, starting
 * at StartDate. Clicking a day maps it to a character in the string and cycles that character to
 * the next action. The Schedule setter then rebinds the trackbar, pushes the value to any data
 * binding and raises OnScheduleChanged. Before anything is painted or looked up, the string is
 * rotated so that its first character lines up with a reference date taken from settings. That
 * rotation sets transposeDayIndex, which later click handling depends on.
 */
#region Using directives

using Infragistics.Win.UltraWinSchedule;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Cytatra.VendSys.UserControls.ScheduleEditor;
using Day = Infragistics.Win.UltraWinSchedule.Day;

#endregion

namespace CalendarScheduleEditor
{
  /// <summary>
  /// Provides a Calendar-based implementation of a ScheduleEditor.
  /// </summary>
  /// <remarks>
  /// Schedule length must be no more than 35 days.
  /// </remarks>
  [DefaultProperty("Schedule")]
  [DefaultBindingProperty("Schedule")]
  [Description("Represents a 1-4 week service schedule for a vending machine.")]
  public class CalendarScheduleEditor : UserControl
  {
    #region Fields

    /// <summary>
    /// Schedule start date
    /// </summary>
    private DateTime startDate = DateTime.Today;
    /// <summary>
    /// Schedule string
    /// </summary>
    private string schedule = ".......";
    /// <summary>
    /// Month calendars
    /// </summary>
    private readonly int CALENDARS = 4;
    /// <summary>
    /// Number of days in each calendar
    /// </summary>
    private readonly int DAYS_PER_CALENDAR = 35;
    /// <summary>
    /// List of month look objects
    /// </summary>
    private List<UltraCalendarLook> looks = new List<UltraCalendarLook>();
    /// <summary>
    /// Designer components container
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Calendar scheduler
    /// </summary>
    private UltraMonthViewSingle calendarMonthView;
    /// <summary>
    /// Calendar look
    /// </summary>
    private UltraCalendarLook calendarLook;
    /// <summary>
    /// Week-count slider; its value times seven is the schedule length in days, and the designer
    /// caps it at 4.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraTrackBar scheduleLengthTracker;
    private Infragistics.Win.Misc.UltraLabel lblScheduleLengthWeeks;
    private Infragistics.Win.Misc.UltraLabel lblDelivery;
    private Infragistics.Win.Misc.UltraLabel lblService;
    private Infragistics.Win.Misc.UltraLabel lblCollect;
    /// <summary>
    /// Point where the mouse button was pressed
    /// </summary>
    private Point mouseDownPoint;
    /// <summary>
    /// The only calendar info whose MinDate and MaxDate are kept in step with StartDate and the
    /// schedule length.
    /// </summary>
    private UltraCalendarInfo calendarInfo;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private UltraMonthViewSingle calendarMonth4;
    private UltraMonthViewSingle calendarMonth3;
    private UltraMonthViewSingle calendarMonth2;
    private UltraCalendarLook calendarLook4;
    private UltraCalendarLook calendarLook3;
    private UltraCalendarLook calendarLook2;
    private UltraCalendarInfo calendarInfo2;
    private UltraCalendarInfo calendarInfo4;
    private UltraCalendarInfo calendarInfo3;
    /// <summary>
    /// Writing changed data value
    /// </summary>
    private bool writingValue;
    /// <summary>
    /// Binding data value
    /// </summary>
    private bool bindingSchedule;
    /// <summary>
    /// Set while a click handler changes the schedule, so the Schedule setter skips its repaint and
    /// the handler repaints once at the end.
    /// </summary>
    private bool dontRefresh;

    /// <summary>
    /// Transpose day offset value
    /// </summary>
    private int transposeDayIndex;

    #endregion


    #region Events

    /// <summary>
    /// Raised at the end of every accepted Schedule assignment with the property name "Schedule",
    /// including changes made by clicks and by the length slider.
    /// </summary>
    [Browsable(true)]
    public event PropertyChangedEventHandler OnScheduleChanged;

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets data schedule string
    /// </summary>
    [Bindable(true, BindingDirection.TwoWay)]
    [Browsable(true)]
    [Description("C = Collect, S = Service, D = Delivery, . = No action")]
    public string Schedule
    {
      get { return schedule; }
      set
      {
        // Breaks the loop when WriteValue or EndCurrentEdit below feeds the value back into this
        // setter through the binding.
        if (writingValue) return;
        
        schedule = value;

        // MaxDate follows the new length, e.g. 14 characters give StartDate plus 13 days.
        calendarInfo.MaxDate = startDate.AddDays(schedule.Length - 1);

        if (!dontRefresh)
        {
          RefreshSchedule();
        }

        // bindingSchedule stops the slider's ValueChanged handler from calling SetScheduleLength
        // while the slider only mirrors the value. Integer division means a 10-character schedule
        // shows as 1 week.
        bindingSchedule = true;
        scheduleLengthTracker.Value = Schedule.Length / 7;
        bindingSchedule = false;

        // Write value to bound object property, if any
        if (DataBindings["Schedule"] != null)
        {
          writingValue = true;
          DataBindings["Schedule"].WriteValue();
          DataBindings["Schedule"].BindingManagerBase.EndCurrentEdit();
          writingValue = false;
        }

        OnScheduleChanged?.Invoke(this, new PropertyChangedEventArgs("Schedule"));
      }
    }


    /// <summary>
    /// Type of schedule
    /// </summary>
    /// <value>The type of the schedule.</value>
    [Browsable(true)]
    public ScheduleEditorType ScheduleType { get; set; }

    /// <summary>
    /// Sets the ocs label.
    /// </summary>
    /// <value>The ocs label.</value>
    public string OcsActionLabel
    {
      set
      {
        // A null value is ignored, so the label keeps its current text.
        if (value != null)
          lblService.Text = value;
      }
    }

    #endregion
    #region Methods


    /// <summary>
    /// LicenseManager.UsageMode also reports design time during construction, before DesignMode has
    /// been set.
    /// </summary>
    protected bool InDesignMode { get { return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime; } }

    /// <summary>
    /// Gets or sets schedule start date
    /// </summary>
    protected DateTime StartDate
    {
      get { return startDate; }
      set
      {
        // Changing the start moves the selectable date range of the first calendar; the schedule
        // string itself is not changed.
        startDate = value;
        calendarInfo.MinDate = startDate;
        calendarInfo.MaxDate = startDate.AddDays(schedule.Length - 1);
      }
    }

    /// <summary>
    /// Gets schedule end date
    /// </summary>
    protected DateTime EndDate
    {
      get { return startDate.AddDays(schedule.Length - 1); }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public CalendarScheduleEditor()
    {
      InitializeComponent();

      // This must run after InitializeComponent, because the setter writes to calendarInfo. The
      // looks list must be filled before RefreshSchedule, which indexes it per calendar.
      StartDate = DateTime.Today;

      // Gather up the looks we'll reset each time we refresh the calendar
      looks.Add(calendarLook);
      looks.Add(calendarLook2);
      looks.Add(calendarLook3);
      looks.Add(calendarLook4);

      RefreshSchedule();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="scheduleStartDate"></param>
    /// <param name="scheduleLengthWeeks"></param>
    public CalendarScheduleEditor(DateTime scheduleStartDate, int scheduleLengthWeeks) :
      this()
    {
      this.StartDate = scheduleStartDate;
      // The default seven-character schedule is padded or cut to the requested number of weeks,
      // leaving every added day as '.'.
      SetScheduleLength(scheduleLengthWeeks);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="scheduleStartDate"></param>
    /// <param name="schedule"></param>
    public CalendarScheduleEditor(DateTime scheduleStartDate, string schedule) :
      this(scheduleStartDate, schedule.Length / 7)
    {
      // The chained constructor first resizes the default schedule to schedule.Length / 7 weeks.
      // This assignment then replaces the string outright. A null schedule throws while that
      // chained argument is being computed.
      this.Schedule = schedule;
    }


    #endregion
    #region Event handlers


    /// <summary>
    /// Before note edit event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void calendarMonthView_BeforeNoteEdit(object sender, BeforeNoteEditEventArgs e)
    {
			// Use centralised string [CLICKED]
      e.Note.Description = Cytatra.VendSys.Resources.Strings.Clicked;
		}

    /// <summary>
    /// Mouse click event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void calendarMonthView_MouseClick(object sender, MouseEventArgs e)
    {
      // A press and release at the same point counts as a click on a day; any drag between them is
      // ignored.
      if (e.Location == mouseDownPoint)
      {
        Day day = calendarMonthView.GetDayFromPoint(e.X, e.Y);
        if (day != null)
        {
          HandleDayClick(day);
        }
      }
    }


    #endregion
    #region Instance methods


    /// <summary>
    /// Sets the schedule based on the given day.
    /// </summary>
    /// <param name="day">The day which is being manipulated</param>
    private void HandleDayClick(Day day)
    {
      // Ignore extraneous days beyond the current schedule
      if (day.Date < StartDate || day.Date > EndDate)
      {
        return;
      }

      // Called for its side effect of refreshing transposeDayIndex, so that the click maps to the
      // same character that RefreshSchedule painted on that date.
      TransposeScheduleFromStartDate(schedule);
      int scheduleDay = day.Date.Subtract(startDate).Days;
      if (schedule.Length != 0) {
        // Example: a clicked date 2 days after start, with transposeDayIndex 3 and a 7-day
        // schedule, edits character (2+3)%7 = 5. That is the character the painted rotation showed
        // for that date.
        scheduleDay = (scheduleDay + this.transposeDayIndex) % schedule.Length; // Take holds into account
      } else {
        scheduleDay = 0;  
      }
      

      if ((scheduleDay >= schedule.Length) || (scheduleDay < 0)) return;

      var dayLook = calendarMonthView.CalendarLook.GetDayLook(day.Date, true);

      this.dontRefresh = true;
      // The cycle for Service is . to C to S to ., for OCS it is . to S to ., and for Delivery it
      // is . to D to .. Any unknown character falls back to '.'.
      switch (char.ToUpper(schedule[scheduleDay]))
      {
        case 'C':
          SetScheduleAction(scheduleDay, 'S');
          break;

        case 'S':
          SetScheduleAction(scheduleDay, '.');
          break;

        case 'D':
          SetScheduleAction(scheduleDay, '.');
          break;

        case '.':
          switch (ScheduleType)
          {
            case ScheduleEditorType.Service:
              SetScheduleAction(scheduleDay, 'C');
              break;
            case ScheduleEditorType.OCS:
              SetScheduleAction(scheduleDay, 'S');
              break;
            case ScheduleEditorType.Delivery:
              SetScheduleAction(scheduleDay, 'D');
              break;
            default:
              throw new NotSupportedException("Unknown schedule type");

          }
          
          break;

        default:
          SetScheduleAction(scheduleDay, '.');
          break;
      }
      this.dontRefresh = false;

      RefreshSchedule();
    }


    /// <summary>
    /// Sets the action for the requested day of the Schedule.
    /// </summary>
    /// <param name="dayIndex">Index of the day to update</param>
    /// <param name="action">The action for the day</param>
    private void SetScheduleAction(int dayIndex, char action)
    {
      // Rebuilds the string with one character replaced and assigns it through the Schedule
      // property, so binding, slider and event updates all happen.
      Schedule = schedule.Substring(0, dayIndex) + action + schedule.Substring(dayIndex + 1);
    }


    /// <summary>
    /// Refreshes the Calendars, setting their day actions based on the schedule.
    /// </summary>
    private void RefreshSchedule()
    {
      // Day looks are cleared first so that dates no longer covered keep no colour from an earlier
      // schedule.
      ResetDateLooks();

      // Update each calendar's first day
      calendarMonthView.ScrollDayIntoView(startDate, true);
      // Each view is scrolled to start plus 35 days times its position, so the four views show 140
      // consecutive days.
      calendarMonth2.ScrollDayIntoView(startDate.AddDays(DAYS_PER_CALENDAR), true);
      calendarMonth3.ScrollDayIntoView(startDate.AddDays(DAYS_PER_CALENDAR * 2), true);
      calendarMonth4.ScrollDayIntoView(startDate.AddDays(DAYS_PER_CALENDAR * 3), true);

      // This local rotated copy hides the field of the same name for the rest of the method.
      var schedule = TransposeScheduleFromStartDate(this.schedule);

      for (int dayIndex = 0; dayIndex < CALENDARS * DAYS_PER_CALENDAR; ++dayIndex)
      {
        DateTime date = startDate.AddDays(dayIndex);
        // Days 0 to 34 use the first look, 35 to 69 the second, and so on.
        int calendarIndex = dayIndex / 35;
        if (calendarIndex > looks.Count) {
          throw new ArgumentOutOfRangeException(String.Format("Calendar is not 1,2,3,4 {0} (looks length={1})", calendarIndex, looks.Count));
        }
        DayLook dayLook = looks[calendarIndex].GetDayLook(date, true);

        // What offset is reflected in the global schedule for this particular day
        int globalScheduleDay = schedule.Length == 0 ? 0 : (dayIndex % schedule.Length);   // Take holds into account
        bool inSchedule = (dayIndex < schedule.Length);

        // This is false only when the schedule is empty; then no day gets a colour.
        if (globalScheduleDay < schedule.Length)
        {
          // Being inside or outside the schedule changes the colour only for '.' days. Action days
          // beyond the length still show their action colour.
          SetDayLook(dayLook, schedule[globalScheduleDay], inSchedule);
        }
      }
    }

    /// <summary>
    /// Resets the appearance of the dates managed by this look object
    /// </summary>
    private void ResetDateLooks()
    {
      foreach (UltraCalendarLook look in looks)
      {
        // Only day and selected-day appearances are reset; other look settings stay as the
        // designer set them.
        look.ResetDateLooks(LookObjects.DayAppearance | LookObjects.SelectedDayAppearance);
      }
    }

    /// <summary>
    /// Styles the day look based on the action to perform.
    /// </summary>
    /// <param name="look">Look object for the day</param>
    /// <param name="scheduleAction">Schedule action to perform</param>
    /// <param name="inSchedule">Whether the action applies to a day in the current schedule</param>
    private void SetDayLook(DayLook look, char scheduleAction, bool inSchedule)
    {
      Infragistics.Win.AppearanceBase appearance = look.Appearance;
      switch (scheduleAction)
      {
        // These colours match the legend labels set in InitializeComponent. Any character not
        // listed leaves the reset appearance in place.
        case 'C':
          appearance.BackColor = Color.LightGreen;
          break;

        case 'S':
          appearance.BackColor = Color.Khaki;
          break;

        case 'D':
          appearance.BackColor = Color.SandyBrown;
          break;

        case '.':
          // White marks an empty day within the schedule, and MistyRose marks a repeated empty day
          // beyond it.
          if (inSchedule)
          {
            appearance.BackColor = Color.White;
          }
          else
          {
            appearance.BackColor = Color.MistyRose;
          }
          break;
      }
    }


    #endregion

    private void calendarMonthView_MouseDown(object sender, MouseEventArgs e)
    {
      // This point is stored for comparison in calendarMonthView_MouseClick.
      mouseDownPoint = e.Location;
    }


    private void scheduleLengthTracker_ValueChanged(object sender, EventArgs e)
    {
      if (!bindingSchedule)
      {
        SetScheduleLength(scheduleLengthTracker.Value);
      }
    }

    /// <summary>
    /// Sets the length of the schedule, in weeks.
    /// </summary>
    /// <param name="weeks">Length of the schedule, in weeks</param>
    private void SetScheduleLength(int weeks)
    {
      // Example: 3 weeks turns "CS....." into 21 characters padded with '.'. Fewer weeks keep the
      // first days. An equal length assigns nothing, so no event is raised.
      int days = weeks * 7;
      if (schedule.Length < days)
      {
        Schedule = schedule.PadRight(days, '.');
      }
      else if (schedule.Length > days)
      {
        Schedule = schedule.Substring(0, days);
      }
    }

    private void CalendarScheduleEditor_Load(object sender, EventArgs e)
    {
      // Hides the legend labels for actions that this schedule type cannot produce. An unknown
      // type throws when the control loads.
      switch (ScheduleType)
      {
        case ScheduleEditorType.OCS:
          lblCollect.Visible = false;
          lblDelivery.Visible = false;
          break;
        case ScheduleEditorType.Delivery:
          lblCollect.Visible = false;
          lblService.Visible = false;
          break;
        case ScheduleEditorType.Service:
          lblDelivery.Visible = false;
          break;
        default:
          throw new NotSupportedException("Unknown schedule type");
      }
    }

    /// <summary>
    /// Transposes the schedule based on the StartDate
    /// </summary>
    private string TransposeScheduleFromStartDate(string schedule)
    {
      // In design mode no settings are read, and a fixed reference date is used instead.
      DateTime transposeDate = new DateTime(2009, 1, 5);
      if (!InDesignMode)
      {
        transposeDate = DateTime.Parse(Cytatra.VendSys.Core.Security.Settings["schedule.startdate"]);
      }

      return TransposeSchedule(schedule, transposeDate);
    }


    /// <summary>
    /// Reverses the transposition of the schedule
    /// </summary>
    private string UntransposeSchedule(string schedule)
    {
      // Places the reference date transposeDayIndex days before start, so the rotation amount is
      // recomputed from the current index. This call overwrites transposeDayIndex.
      return TransposeSchedule(schedule, this.startDate.AddDays(-this.transposeDayIndex));
    }


    /// <summary>
    /// Transposes the schedule based on the given date
    /// </summary>
    private string TransposeSchedule(string schedule, DateTime transposeDate)
    {
      this.transposeDayIndex = GetTransposedDayIndex(schedule, transposeDate);
      // Rotates the string left by the index. Example: "CS....." with index 3 becomes "....CS.".
      return schedule.Substring(this.transposeDayIndex) + schedule.Substring(0, this.transposeDayIndex);
    }

    /// <summary>
    /// Returns the index of the next day in the schedule
    /// </summary>
    private int GetTransposedDayIndex(string schedule, DateTime transposeDate)
    {
      // Counts whole days from the reference date to StartDate. Example: 10 days with a 7-day
      // schedule gives an index of 10%7 = 3.
      int daysSinceTransposeDate = (int)this.startDate.Subtract(transposeDate).TotalDays;
      if (this.schedule.Length == 0)
      {
        // The length is read from the field, not from the parameter, and the result is both stored
        // and returned.
        this.transposeDayIndex = 0;
      }
      else if (daysSinceTransposeDate < this.schedule.Length)
      {
        this.transposeDayIndex = daysSinceTransposeDate;
      }
      else
      {
        this.transposeDayIndex = daysSinceTransposeDate % this.schedule.Length;  // Take holds into account
      }
      return this.transposeDayIndex;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only managed components are released, and only when called from Dispose rather than the
      // finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarScheduleEditor));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      this.calendarMonthView = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
      this.calendarInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
      this.calendarLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
      this.scheduleLengthTracker = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
      this.lblScheduleLengthWeeks = new Infragistics.Win.Misc.UltraLabel();
      this.lblDelivery = new Infragistics.Win.Misc.UltraLabel();
      this.lblService = new Infragistics.Win.Misc.UltraLabel();
      this.lblCollect = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.calendarMonth2 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
      this.calendarInfo2 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
      this.calendarLook2 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
      this.calendarMonth3 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
      this.calendarInfo3 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
      this.calendarLook3 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
      this.calendarMonth4 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
      this.calendarInfo4 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
      this.calendarLook4 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.calendarMonthView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.scheduleLengthTracker)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calendarMonth2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calendarMonth3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calendarMonth4)).BeginInit();
      this.SuspendLayout();
      // 
      // calendarMonthView
      // 
      this.calendarMonthView.AutoAppointmentDialog = false;
      this.calendarMonthView.CalendarInfo = this.calendarInfo;
      this.calendarMonthView.CalendarLook = this.calendarLook;
      resources.ApplyResources(this.calendarMonthView, "calendarMonthView");
      this.calendarMonthView.Name = "calendarMonthView";
      this.calendarMonthView.ScrollbarVisible = false;
      this.calendarMonthView.WeekendDisplayStyle = Infragistics.Win.UltraWinSchedule.WeekendDisplayStyleEnum.HighlightRowText;
      this.calendarMonthView.BeforeNoteEdit += new Infragistics.Win.UltraWinSchedule.BeforeNoteEditEventHandler(this.calendarMonthView_BeforeNoteEdit);
      this.calendarMonthView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.calendarMonthView_MouseClick);
      this.calendarMonthView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calendarMonthView_MouseDown);
      // 
      // calendarInfo
      // 
      this.calendarInfo.DataBindingsForAppointments.BindingContextControl = this;
      this.calendarInfo.DataBindingsForOwners.BindingContextControl = this;
      this.calendarInfo.MinDate = new System.DateTime(((long)(0)));
      this.calendarInfo.SelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.None;
      // 
      // calendarLook
      // 
      appearance1.BackColor = System.Drawing.Color.MistyRose;
      this.calendarLook.DayAppearance = appearance1;
      appearance2.ForeColor = System.Drawing.Color.Transparent;
      this.calendarLook.SelectedDayAppearance = appearance2;
      // 
      // scheduleLengthTracker
      // 
      this.scheduleLengthTracker.ButtonSettings.ShowIncrementButtons = Infragistics.Win.DefaultableBoolean.False;
      this.scheduleLengthTracker.ButtonSettings.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.False;
      this.scheduleLengthTracker.LargeChange = 1;
      this.scheduleLengthTracker.MaxValue = 4;
      resources.ApplyResources(this.scheduleLengthTracker, "scheduleLengthTracker");
      this.scheduleLengthTracker.Name = "scheduleLengthTracker";
      this.scheduleLengthTracker.TrackClickAction = Infragistics.Win.UltraWinEditors.TrackClickAction.Increment;
      this.scheduleLengthTracker.Value = 1;
      this.scheduleLengthTracker.ValueObject = 1;
      this.scheduleLengthTracker.ValueChanged += new System.EventHandler(this.scheduleLengthTracker_ValueChanged);
      // 
      // lblScheduleLengthWeeks
      // 
      resources.ApplyResources(this.lblScheduleLengthWeeks, "lblScheduleLengthWeeks");
      this.lblScheduleLengthWeeks.Name = "lblScheduleLengthWeeks";
      // 
      // lblDelivery
      // 
      resources.ApplyResources(this.lblDelivery, "lblDelivery");
      appearance8.BackColor = System.Drawing.Color.SandyBrown;
      resources.ApplyResources(appearance8, "appearance8");
      this.lblDelivery.Appearance = appearance8;
      this.lblDelivery.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
      this.lblDelivery.Name = "lblDelivery";
      // 
      // lblService
      // 
      resources.ApplyResources(this.lblService, "lblService");
      appearance9.BackColor = System.Drawing.Color.Khaki;
      resources.ApplyResources(appearance9, "appearance9");
      this.lblService.Appearance = appearance9;
      this.lblService.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
      this.lblService.Name = "lblService";
      // 
      // lblCollect
      // 
      resources.ApplyResources(this.lblCollect, "lblCollect");
      appearance10.BackColor = System.Drawing.Color.LightGreen;
      resources.ApplyResources(appearance10, "appearance10");
      this.lblCollect.Appearance = appearance10;
      this.lblCollect.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
      this.lblCollect.Name = "lblCollect";
      // 
      // ultraLabel1
      // 
      resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
      appearance7.BackColor = System.Drawing.Color.White;
      resources.ApplyResources(appearance7, "appearance7");
      this.ultraLabel1.Appearance = appearance7;
      this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultraLabel1.Name = "ultraLabel1";
      // 
      // calendarMonth2
      // 
      this.calendarMonth2.AutoAppointmentDialog = false;
      this.calendarMonth2.CalendarInfo = this.calendarInfo2;
      this.calendarMonth2.CalendarLook = this.calendarLook2;
      resources.ApplyResources(this.calendarMonth2, "calendarMonth2");
      this.calendarMonth2.Name = "calendarMonth2";
      this.calendarMonth2.ScrollbarVisible = false;
      this.calendarMonth2.WeekendDisplayStyle = Infragistics.Win.UltraWinSchedule.WeekendDisplayStyleEnum.HighlightRowText;
      // 
      // calendarInfo2
      // 
      this.calendarInfo2.DataBindingsForAppointments.BindingContextControl = this;
      this.calendarInfo2.DataBindingsForOwners.BindingContextControl = this;
      this.calendarInfo2.MinDate = new System.DateTime(((long)(0)));
      this.calendarInfo2.SelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.None;
      // 
      // calendarLook2
      // 
      appearance3.BackColor = System.Drawing.Color.MistyRose;
      this.calendarLook2.DayAppearance = appearance3;
      appearance4.ForeColor = System.Drawing.Color.Transparent;
      this.calendarLook2.SelectedDayAppearance = appearance4;
      // 
      // calendarMonth3
      // 
      this.calendarMonth3.AutoAppointmentDialog = false;
      this.calendarMonth3.CalendarInfo = this.calendarInfo3;
      this.calendarMonth3.CalendarLook = this.calendarLook3;
      resources.ApplyResources(this.calendarMonth3, "calendarMonth3");
      this.calendarMonth3.Name = "calendarMonth3";
      this.calendarMonth3.ScrollbarVisible = false;
      this.calendarMonth3.WeekendDisplayStyle = Infragistics.Win.UltraWinSchedule.WeekendDisplayStyleEnum.HighlightRowText;
      // 
      // calendarInfo3
      // 
      this.calendarInfo3.DataBindingsForAppointments.BindingContextControl = this;
      this.calendarInfo3.DataBindingsForOwners.BindingContextControl = this;
      this.calendarInfo3.MinDate = new System.DateTime(((long)(0)));
      this.calendarInfo3.SelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.None;
      // 
      // calendarLook3
      // 
      appearance5.BackColor = System.Drawing.Color.MistyRose;
      this.calendarLook3.DayAppearance = appearance5;
      appearance6.ForeColor = System.Drawing.Color.Transparent;
      this.calendarLook3.SelectedDayAppearance = appearance6;
      // 
      // calendarMonth4
      // 
      this.calendarMonth4.AutoAppointmentDialog = false;
      this.calendarMonth4.CalendarInfo = this.calendarInfo4;
      this.calendarMonth4.CalendarLook = this.calendarLook4;
      resources.ApplyResources(this.calendarMonth4, "calendarMonth4");
      this.calendarMonth4.Name = "calendarMonth4";
      this.calendarMonth4.ScrollbarVisible = false;
      this.calendarMonth4.WeekendDisplayStyle = Infragistics.Win.UltraWinSchedule.WeekendDisplayStyleEnum.HighlightRowText;
      // 
      // calendarInfo4
      // 
      this.calendarInfo4.DataBindingsForAppointments.BindingContextControl = this;
      this.calendarInfo4.DataBindingsForOwners.BindingContextControl = this;
      this.calendarInfo4.MinDate = new System.DateTime(((long)(0)));
      this.calendarInfo4.SelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.None;
      // 
      // calendarLook4
      // 
      appearance11.BackColor = System.Drawing.Color.MistyRose;
      this.calendarLook4.DayAppearance = appearance11;
      appearance12.ForeColor = System.Drawing.Color.Transparent;
      this.calendarLook4.SelectedDayAppearance = appearance12;
      // 
      // CalendarScheduleEditor
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.calendarMonth4);
      this.Controls.Add(this.calendarMonth3);
      this.Controls.Add(this.calendarMonth2);
      this.Controls.Add(this.ultraLabel1);
      this.Controls.Add(this.lblDelivery);
      this.Controls.Add(this.lblService);
      this.Controls.Add(this.lblCollect);
      this.Controls.Add(this.lblScheduleLengthWeeks);
      this.Controls.Add(this.scheduleLengthTracker);
      this.Controls.Add(this.calendarMonthView);
      this.Name = "CalendarScheduleEditor";
      this.Load += new System.EventHandler(this.CalendarScheduleEditor_Load);
      ((System.ComponentModel.ISupportInitialize)(this.calendarMonthView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.scheduleLengthTracker)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calendarMonth2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calendarMonth3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calendarMonth4)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
