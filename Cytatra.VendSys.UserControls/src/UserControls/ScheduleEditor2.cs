/*
 * A user control that edits two day-by-day strings of equal length across one to four weeks, with
 * one row of 28 buttons for each string. In the first string each day cycles through '.', 'C' and
 * 'S'; in the second string each day toggles between '.' and 'C'. The constructor maps the
 * designer's buttons into arrays indexed by day, and UpdateButtons repaints colour and visibility
 * from the strings. Each click rebuilds a string and assigns it through its property setter, which
 * normalizes the value, keeps both lengths equal, writes back to any data binding and raises
 * PropertyChanged. The week arrows change the week count first and then pad or cut both strings
 * through UpdateScheduleLength.
 */
using Infragistics.Win.Misc;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Cytatra.VendSys.Model;
using System.ComponentModel;

namespace Cytatra.VendSys.UserControls
{
    public partial class ScheduleEditor2 : UserControl, INotifyPropertyChanged
    {
        #region Constants
        /// <summary>
        /// Bounds applied only by the arrow-button handlers; a week count derived from an assigned
        /// string is not clamped to these.
        /// </summary>
        private const int MIN_WEEKS = 1;
        private const int MAX_WEEKS = 4;
        /// <summary>
        /// One week with no action on any day; replaces null or empty values in both setters.
        /// </summary>
        private const string DEFAULT_SCHEDULE = ".......";
        /// <summary>
        /// Per-day characters: C is painted LightGreen and S Khaki, matching the "collect" and
        /// "service" legend swatches in the designer.
        /// </summary>
        private const char DOT   = '.';
        private const char C = 'C';
        private const char S = 'S';
        #endregion

        #region Fields
        /// <summary>
        /// Equals the number of buttons in each row and bounds every loop over the two button
        /// arrays.
        /// </summary>
        private int MAX_DAYS = 28;

        /// <summary>
        /// Visible day count is _weeks * 7, through ScheduleLength.
        /// </summary>
        private int _weeks = 1; // 1 week by default
        private string _schedule = DEFAULT_SCHEDULE;
        private string _forcedCountSchedule = DEFAULT_SCHEDULE;
        /// <summary>
        /// Index i is the button for day i, ordered left to right as positioned in the designer.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton[] _buttons = new UltraButton[28];
        private Infragistics.Win.Misc.UltraButton[] _forcedCountButtons = new UltraButton[28];

        /// <summary>
        /// While true, the setters skip UpdateButtons so the caller can repaint once after all
        /// changes.
        /// </summary>
        private bool updatingScheduleLength;
        /// <summary>
        /// Set around the binding write-back so that a value echoed back from the data source is
        /// ignored by the setters.
        /// </summary>
        private bool writingValue; 
        #endregion

        #region Constructor

        public ScheduleEditor2()
        {
            // Must run first, because the array assignments below read the button fields it
            // creates.
            InitializeComponent();

            _buttons[0] = btn1;
            _buttons[1] = btn2;
            _buttons[2] = btn3;
            _buttons[3] = btn4;
            _buttons[4] = btn5;
            _buttons[5] = btn6;
            _buttons[6] = btn7;
            _buttons[7] = btn8;
            _buttons[8] = btn9;
            _buttons[9] = btn10;
            _buttons[10] = btn11;
            _buttons[11] = btn12;
            _buttons[12] = btn13;
            _buttons[13] = btn14;
            _buttons[14] = btn15;
            _buttons[15] = btn16;
            _buttons[16] = btn17;
            _buttons[17] = btn18;
            _buttons[18] = btn19;
            _buttons[19] = btn20;
            _buttons[20] = btn21;
            _buttons[21] = btn22;
            _buttons[22] = btn23;
            _buttons[23] = btn24;
            _buttons[24] = btn25;
            _buttons[25] = btn26;
            _buttons[26] = btn27;
            _buttons[27] = btn28;

            // Forced-count row; btnIc1 through btnIc28 sit directly below btn1 through btn28.
            _forcedCountButtons[0] = btnIc1;
            _forcedCountButtons[1] = btnIc2;
            _forcedCountButtons[2] = btnIc3;
            _forcedCountButtons[3] = btnIc4;
            _forcedCountButtons[4] = btnIc5;
            _forcedCountButtons[5] = btnIc6;
            _forcedCountButtons[6] = btnIc7;
            _forcedCountButtons[7] = btnIc8;
            _forcedCountButtons[8] = btnIc9;
            _forcedCountButtons[9] = btnIc10;
            _forcedCountButtons[10] = btnIc11;
            _forcedCountButtons[11] = btnIc12;
            _forcedCountButtons[12] = btnIc13;
            _forcedCountButtons[13] = btnIc14;
            _forcedCountButtons[14] = btnIc15;
            _forcedCountButtons[15] = btnIc16;
            _forcedCountButtons[16] = btnIc17;
            _forcedCountButtons[17] = btnIc18;
            _forcedCountButtons[18] = btnIc19;
            _forcedCountButtons[19] = btnIc20;
            _forcedCountButtons[20] = btnIc21;
            _forcedCountButtons[21] = btnIc22;
            _forcedCountButtons[22] = btnIc23;
            _forcedCountButtons[23] = btnIc24;
            _forcedCountButtons[24] = btnIc25;
            _forcedCountButtons[25] = btnIc26;
            _forcedCountButtons[26] = btnIc27;
            _forcedCountButtons[27] = btnIc28;

            // Initial paint for one week of dots: seven buttons in each row are shown, the other
            // 21 are hidden.
            UpdateButtons();
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged; 
        #endregion

        #region Public Properties

        [Browsable(true)]
        [Bindable(true, BindingDirection.TwoWay)]
        public string Schedule
        {
            get { return _schedule; }
            set
            {
                if (writingValue)
                {
                    // Do not process anything while this control is writing a value.
                    // By this we avoid cycles.
                    return;
                }

                // Null and empty values both become seven dots, so this path never yields zero
                // weeks.
                if (String.IsNullOrEmpty(value))
                {
                    value = DEFAULT_SCHEDULE;
                }

                if (_schedule != value)
                {
                    _schedule = value;
                    // Integer division: 21 characters gives 3 weeks, and 10 characters gives 1
                    // week, showing only the first 7 days.
                    _weeks = _schedule.Length / 7;

                    // Must precede UpdateButtons, which indexes the forced-count string up to
                    // ScheduleLength and needs it to be at least that long.
                    SyncForcedCountSchedule();

                    if (!updatingScheduleLength)
                    {
                        UpdateButtons();
                    }

                    // The indexer returns null when nothing is bound to this property, and
                    // write-back is then skipped.
                    if (DataBindings["Schedule"] != null)
                    {
                        writingValue = true;

                        DataBindings["Schedule"].WriteValue();
                        // Commits the pending edit on the bound item so the source holds the new
                        // string immediately.
                        DataBindings["Schedule"].BindingManagerBase.EndCurrentEdit();

                        writingValue = false;
                    }

                    RaisePropertyChanged("Schedule");
                }
            }
        }

        [Browsable(true)]
        [Bindable(true, BindingDirection.TwoWay)]
        public string ForcedCountSchedule
        {
            get
            {
                return _forcedCountSchedule;
            }
            set
            {
                if (writingValue)
                {
                    // Do not process anything while this control is writing a value.
                    // By this we avoid cycles.
                    return;
                }

                if (String.IsNullOrEmpty(value))
                {
                    value = DEFAULT_SCHEDULE;
                }

                if (_forcedCountSchedule != value)
                {
                    _forcedCountSchedule = value;

                    // A value whose length differs from Schedule is padded with dots or cut to
                    // match. For example, with a 14-day schedule, a 7-character value gains 7
                    // dots, and that padded value is then written to the binding.
                    SyncForcedCountSchedule();

                    if (!updatingScheduleLength)
                    {
                        UpdateButtons();
                    }

                    if (DataBindings["ForcedCountSchedule"] != null)
                    {
                        writingValue = true;

                        DataBindings["ForcedCountSchedule"].WriteValue();
                        DataBindings["ForcedCountSchedule"].BindingManagerBase.EndCurrentEdit();

                        writingValue = false;
                    }

                    RaisePropertyChanged("ForcedCountSchedule");
                }
            }
        }

        /// <summary>
        /// Makes the forced-count string exactly as long as the schedule by appending dots or
        /// truncating; it leaves the schedule itself unchanged.
        /// </summary>
        private void SyncForcedCountSchedule()
        {
            if (_forcedCountSchedule.Length != _schedule.Length)
            {
                if (_forcedCountSchedule.Length < _schedule.Length)
                {
                    _forcedCountSchedule = _forcedCountSchedule + new string(DOT, _schedule.Length - _forcedCountSchedule.Length);
                }
                else
                {
                    _forcedCountSchedule = _forcedCountSchedule.Substring(0, _schedule.Length);
                }


            }
        }

        /// <summary>
        /// Derived from _weeks rather than from the string, so it can be shorter than the string
        /// when the length is not a multiple of 7.
        /// </summary>
        public int ScheduleLength
        {
            get { return _weeks * 7; }
        }
        #endregion

        #region Private Methods

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void UpdateButtons()
        {
            // Days at or beyond ScheduleLength are hidden in both rows, and their characters are
            // never read.
            for (int day = 0; day < MAX_DAYS; day++)
            {
                UltraButton button = _buttons[day];

                // Set the value
                if (day < ScheduleLength)
                {
                    button.Visible = true;
                    // Any character other than C or S is painted like a dot.
                    switch (Schedule[day])
                    {
                        case C:
                            button.Appearance.BackColor = Color.LightGreen;
                            break;
                        case S:
                            button.Appearance.BackColor = Color.Khaki;
                            break;
                        default:
                            button.Appearance.BackColor = SystemColors.Control;
                            break;
                    }
                }
                else
                {
                    button.Visible = false;
                }

                // Set the forced value
                UltraButton forceCountButton = _forcedCountButtons[day];
                if (day < ScheduleLength)
                {
                    forceCountButton.Visible = true;
                    // Only 'C' counts as set; every other character shows as unset.
                    if (ForcedCountSchedule[day] == C)
                    {
                        forceCountButton.Appearance.BackColor = Color.LightSalmon;
                    }
                    else
                    {
                        forceCountButton.Appearance.BackColor = SystemColors.Control;
                    }

                }
                else
                {
                    forceCountButton.Visible = false;
                }
            }
            UpdateHelperPanels();
        }
        private void UpdateHelperPanels()
        {
            // The legend panels overlap the columns for week two onward, so they appear only when
            // one week is shown and the control is enabled.
            pnlServiceSchedule.Visible = _weeks == 1 && this.Enabled;
            pnlForcedInventoryCount.Visible = _weeks == 1 && this.Enabled;
        }

        /// <summary>
        /// Resizes both strings to _weeks * 7 through the property setters, so binding write-back
        /// and notifications still occur while repainting is deferred. For example, going from 1 to
        /// 2 weeks turns "..C...." into "..C..........".
        /// </summary>
        private void UpdateScheduleLength()
        {
            updatingScheduleLength = true;

            int length = _weeks * 7;

            if (_schedule.Length != length)
            {
                if (_schedule.Length < (length))
                {
                    Schedule = Schedule + new string('.', (length - Schedule.Length));
                }
                else
                {
                    Schedule = Schedule.Substring(0, length);
                }
            }

            if (_forcedCountSchedule.Length != length)
            {
                if (_forcedCountSchedule.Length < (length))
                {
                    // Usually already done by the Schedule setter's resize call above, so this
                    // branch acts only if the lengths still differ.
                    ForcedCountSchedule = ForcedCountSchedule + new string('.', (length - ForcedCountSchedule.Length));
                }
                else
                {
                    ForcedCountSchedule = ForcedCountSchedule.Substring(0, length);
                }
            }

            updatingScheduleLength = false;
        }

        #endregion

        #region Event Handlers
        private void btnFewerWeeks_Click(object sender, EventArgs e)
        {
            int lastWeek = _weeks;
            // Clamped at MIN_WEEKS, so a click at one week changes nothing and raises no events.
            _weeks = Math.Max(MIN_WEEKS, _weeks - 1);
            if (lastWeek != _weeks)
            {
                UpdateScheduleLength();

                // Raised again after the resize, although the setters may already have raised
                // them, so listeners can see duplicate notifications.
                RaisePropertyChanged("Schedule");
                RaisePropertyChanged("ForcedCountSchedule");

                UpdateButtons();
            }
        }

        private void btnMoreWeeks_Click(object sender, EventArgs e)
        {
            int lastWeek = _weeks;
            // Clamped at MAX_WEEKS, so a click at four weeks is a no-op.
            _weeks = Math.Min(MAX_WEEKS, _weeks + 1);
            if (lastWeek != _weeks)
            {
                UpdateScheduleLength();

                RaisePropertyChanged("Schedule");
                RaisePropertyChanged("ForcedCountSchedule");

                UpdateButtons();
            }
        }

        private void btnCalendar_Click(object sender, EventArgs e)
        {
            using (CalendarScheduleForm form = new CalendarScheduleForm(this.Schedule, ScheduleEditor.ScheduleEditorType.Service, null))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Repainting is deferred because the returned string may not be a whole number
                    // of weeks.
                    updatingScheduleLength = true;
                    this.Schedule = form.Schedule;
                    updatingScheduleLength = false;
                    // Rounds the result down to whole weeks: a 10-character result sets _weeks to
                    // 1 and is then cut to 7 characters.
                    UpdateScheduleLength();
                    UpdateButtons();
                }
            }
        }

        private void scheduleButton_Click(object sender, EventArgs e)
        {
            Infragistics.Win.Misc.UltraButton button = (Infragistics.Win.Misc.UltraButton)sender;

            // Linear search for the day index of the clicked button.
            for (int i = 0; i < MAX_DAYS; i++)
            {
                if (_buttons[i] == button)
                {
                    char oldAction = Schedule[i];
                    char newAction = GetNewAction(oldAction);

                    // The edit is built from the field and assigned through the property, so
                    // binding write-back, repaint and notification all run.
                    char[] scheduleArray = _schedule.ToCharArray();
                    scheduleArray[i] = newAction;

                    this.Schedule = new String(scheduleArray);
                    break;
                }
            }
        }

        private void btnForcedCount_Click(object sender, EventArgs e)
        {
            Infragistics.Win.Misc.UltraButton button = (Infragistics.Win.Misc.UltraButton)sender;

            for (int i = 0; i < MAX_DAYS; i++)
            {
                if (_forcedCountButtons[i] == button)
                {
                    // Any character other than a dot becomes a dot, so unknown values reset on the
                    // first click.
                    char newAction = ForcedCountSchedule[i] == DOT ? C : DOT;

                    char[] scheduleArray = _forcedCountSchedule.ToCharArray();
                    scheduleArray[i] = newAction;

                    ForcedCountSchedule = new String(scheduleArray);
                    break;
                }
            }
        }


        /// <summary>
        /// Cycles '.' to 'C' to 'S' and back to '.'; an unrecognised character resets to '.'.
        /// </summary>
        private char GetNewAction(char oldAction)
        {
            switch (oldAction)
            {
                case DOT:
                    return C;
                case C:
                    return S;
                case S:
                    return DOT;
                default:
                    return DOT;
            }
        }

        private void ScheduleEditor2_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps the legend panels hidden while the control is disabled and shows them again
            // when it is re-enabled with one week.
            UpdateHelperPanels();
        }
        #endregion
    }
}
