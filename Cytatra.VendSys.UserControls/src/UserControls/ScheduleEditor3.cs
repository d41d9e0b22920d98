/*
 * Lets a user edit three parallel day-by-day schedules (delivery, pre-sell and service) as rows of
 * toggle buttons, one to four weeks long. Each schedule is a string in which 'S' marks a scheduled
 * day and '.' an unscheduled one. Clicking a day button flips that character and assigns the whole
 * new string back through the schedule's property setter. Each setter keeps the other two strings
 * the same length as the delivery schedule, repaints the buttons, writes the value back through
 * any data binding found under that schedule's key, and raises PropertyChanged. The week buttons
 * and calendar dialogs change the length or contents first, then call UpdateScheduleLength and
 * UpdateButtons to bring all three rows back in line.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls
{
    public partial class ScheduleEditor3 : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Bounds for the week count used by the fewer/more weeks buttons. A schedule is therefore
        /// 7 to 28 characters long.
        /// </summary>
        private const int MIN_WEEKS = 1;
        private const int MAX_WEEKS = 4;
        /// <summary>
        /// One week with no days scheduled. Each setter substitutes this for a null or empty value.
        /// </summary>
        private const string DEFAULT_SCHEDULE = ".......";
        /// <summary>
        /// DOT marks an unscheduled day and S a scheduled one. GetNewAction toggles between the
        /// two.
        /// </summary>
        private const char DOT = '.';
        private const char S = 'S';

        /// <summary>
        /// Keys used to look up this control's entries in DataBindings when writing values back to
        /// a bound source.
        /// </summary>
        private const string DELIVERY_SCHEDULE = "OcsDeliverySchedule";
        private const string PRESELL_SCHEDULE = "OcsPresellSchedule";
        private const string SERVICE_SCHEDULE = "OcsServiceSchedule";

        /// <summary>
        /// Captions passed to CalendarScheduleForm so the dialog knows which schedule it is
        /// editing.
        /// </summary>
        private const string DELIVERY_LABEL = "delivery";
        private const string PRESELL_LABEL = "pre-sell";
        private const string SERVICE_LABEL = "service";

        /// <summary>
        /// Index i holds the button for character i of the matching schedule string. The
        /// constructor fills these arrays, and the size of 28 equals MAX_WEEKS times 7.
        /// </summary>
        Infragistics.Win.Misc.UltraButton[] deliveryButtons = new Infragistics.Win.Misc.UltraButton[28];
        Infragistics.Win.Misc.UltraButton[] presellButtons = new Infragistics.Win.Misc.UltraButton[28];
        Infragistics.Win.Misc.UltraButton[] serviceButtons = new Infragistics.Win.Misc.UltraButton[28];

        /// <summary>
        /// Derived from the delivery schedule's length by integer division by 7 in its setter, and
        /// also changed directly by the week buttons. For example, 14 characters gives 2 weeks and
        /// 10 characters gives 1.
        /// </summary>
        private int _weeks = 1;
        private string _deliverySchedule = DEFAULT_SCHEDULE;
        private string _presellSchedule = DEFAULT_SCHEDULE;
        private string _serviceSchedule = DEFAULT_SCHEDULE;

        /// <summary>
        /// While true, the schedule setters skip UpdateButtons, so several strings can change in a
        /// row and the caller repaints once at the end.
        /// </summary>
        private bool updatingScheduleLength = false;
        /// <summary>
        /// While true, every schedule setter returns at once, so any assignment made back into the
        /// control during WriteValue or EndCurrentEdit is ignored instead of re-entering the
        /// setter.
        /// </summary>
        private bool writingValue = false;

        /// <summary>
        /// Loop bound for every per-day loop; it equals the length of the three button arrays.
        /// </summary>
        private int MAX_DAYS = 28;

        /// <summary>
        /// Builds the designer controls, maps them into the day-indexed arrays, and paints the
        /// default one-week state: the first seven buttons in each row are shown and the rest are
        /// hidden.
        /// </summary>
        public ScheduleEditor3()
        {
            InitializeComponent();

            // Numbering follows the on-screen order: btn1 sits at x=134 and each later button sits
            // further right, so btnN is day N-1.
            deliveryButtons[0] = btn1;
            deliveryButtons[1] = btn2;
            deliveryButtons[2] = btn3;
            deliveryButtons[3] = btn4;
            deliveryButtons[4] = btn5;
            deliveryButtons[5] = btn6;
            deliveryButtons[6] = btn7;
            deliveryButtons[7] = btn8;
            deliveryButtons[8] = btn9;
            deliveryButtons[9] = btn10;
            deliveryButtons[10] = btn11;
            deliveryButtons[11] = btn12;
            deliveryButtons[12] = btn13;
            deliveryButtons[13] = btn14;
            deliveryButtons[14] = btn15;
            deliveryButtons[15] = btn16;
            deliveryButtons[16] = btn17;
            deliveryButtons[17] = btn18;
            deliveryButtons[18] = btn19;
            deliveryButtons[19] = btn20;
            deliveryButtons[20] = btn21;
            deliveryButtons[21] = btn22;
            deliveryButtons[22] = btn23;
            deliveryButtons[23] = btn24;
            deliveryButtons[24] = btn25;
            deliveryButtons[25] = btn26;
            deliveryButtons[26] = btn27;
            deliveryButtons[27] = btn28;

            // Filled by number rather than by designer declaration order, so btnIc1 is day 0 even
            // though it is declared last.
            presellButtons[0] = btnIc1;
            presellButtons[1] = btnIc2;
            presellButtons[2] = btnIc3;
            presellButtons[3] = btnIc4;
            presellButtons[4] = btnIc5;
            presellButtons[5] = btnIc6;
            presellButtons[6] = btnIc7;
            presellButtons[7] = btnIc8;
            presellButtons[8] = btnIc9;
            presellButtons[9] = btnIc10;
            presellButtons[10] = btnIc11;
            presellButtons[11] = btnIc12;
            presellButtons[12] = btnIc13;
            presellButtons[13] = btnIc14;
            presellButtons[14] = btnIc15;
            presellButtons[15] = btnIc16;
            presellButtons[16] = btnIc17;
            presellButtons[17] = btnIc18;
            presellButtons[18] = btnIc19;
            presellButtons[19] = btnIc20;
            presellButtons[20] = btnIc21;
            presellButtons[21] = btnIc22;
            presellButtons[22] = btnIc23;
            presellButtons[23] = btnIc24;
            presellButtons[24] = btnIc25;
            presellButtons[25] = btnIc26;
            presellButtons[26] = btnIc27;
            presellButtons[27] = btnIc28;

            serviceButtons[0] = btns1;
            serviceButtons[1] = btns2;
            serviceButtons[2] = btns3;
            serviceButtons[3] = btns4;
            serviceButtons[4] = btns5;
            serviceButtons[5] = btns6;
            serviceButtons[6] = btns7;
            serviceButtons[7] = btns8;
            serviceButtons[8] = btns9;
            serviceButtons[9] = btns10;
            serviceButtons[10] = btns11;
            serviceButtons[11] = btns12;
            serviceButtons[12] = btns13;
            serviceButtons[13] = btns14;
            serviceButtons[14] = btns15;
            serviceButtons[15] = btns16;
            serviceButtons[16] = btns17;
            serviceButtons[17] = btns18;
            serviceButtons[18] = btns19;
            serviceButtons[19] = btns20;
            serviceButtons[20] = btns21;
            serviceButtons[21] = btns22;
            serviceButtons[22] = btns23;
            serviceButtons[23] = btns24;
            serviceButtons[24] = btns25;
            serviceButtons[25] = btns26;
            serviceButtons[26] = btns27;
            serviceButtons[27] = btns28;

            UpdateButtons();
        }

        /// <summary>
        /// Raised by the schedule setters and again by the week and calendar handlers after they
        /// resize or replace schedules.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets the delivery schedule
        /// </summary>
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string DeliverySchedule
        {
            get { return _deliverySchedule; }
            // Assigning a value equal to the current one is a no-op: no resize, no repaint, no
            // binding write and no event.
            set
            {
                if (writingValue) return;
                if (String.IsNullOrEmpty(value))
                    value = DEFAULT_SCHEDULE;

                if (_deliverySchedule != value)
                {
                    _deliverySchedule = value;

                    // The delivery schedule is the master length. For example, a value of 21
                    // characters sets _weeks to 3, and the other two strings follow it in the next
                    // step.
                    _weeks = _deliverySchedule.Length / 7;

                    // Pads or truncates the pre-sell and service fields directly, so those two
                    // changes raise no event and write no binding here.
                    SyncScheduleLengths();

                    if (!updatingScheduleLength)
                        UpdateButtons();

                    //need to notify the data source if databinding
                    if (DataBindings[DELIVERY_SCHEDULE] != null)
                    {
                        // The flag stays on across the write-back so that a value pushed back into
                        // this property during the write cannot start a second update.
                        writingValue = true;
                        DataBindings[DELIVERY_SCHEDULE].WriteValue();
                        DataBindings[DELIVERY_SCHEDULE].BindingManagerBase.EndCurrentEdit();
                        writingValue = false;
                    }
                        
                    //raise update noifications
                    RaisePropertyChanged("DeliverySchedule");
                    
                }
            }
        }

        /// <summary>
        /// Gets or sets the presell schedule
        /// </summary>
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string PresellSchedule
        {
            get { return _presellSchedule; }
            // Unlike the delivery setter, this does not change _weeks. SyncScheduleLengths then
            // forces the stored value to the delivery length, so a 14-character value with a
            // 7-character delivery schedule is kept as its first 7 characters. PropertyChanged is
            // still raised in that case.
            set
            {
                if (writingValue) return;
                if (String.IsNullOrEmpty(value))
                    value = DEFAULT_SCHEDULE;

                if (_presellSchedule != value)
                {
                    _presellSchedule = value;

                    SyncScheduleLengths();

                    if (!updatingScheduleLength) UpdateButtons();

                    //need to notify the data source if databinding
                    if (DataBindings[PRESELL_SCHEDULE] != null)
                    {
                        writingValue = true;
                        DataBindings[PRESELL_SCHEDULE].WriteValue();
                        DataBindings[PRESELL_SCHEDULE].BindingManagerBase.EndCurrentEdit();
                        writingValue = false;
                    }

                    //raise update noifications
                    RaisePropertyChanged("PresellSchedule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the service schedule
        /// </summary>
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string ServiceSchedule
        {
            get { return _serviceSchedule; }
            // Behaves like the pre-sell setter: the stored value is padded or truncated to the
            // delivery schedule's length after assignment.
            set
            {
                if (writingValue) return;
                if (String.IsNullOrEmpty(value))
                    value = DEFAULT_SCHEDULE;

                if (_serviceSchedule != value)
                {
                    _serviceSchedule = value;

                    SyncScheduleLengths();

                    if (!updatingScheduleLength) UpdateButtons();

                    //need to notify the data source if databinding
                    if (DataBindings[SERVICE_SCHEDULE] != null)
                    {
                        writingValue = true;
                        DataBindings[SERVICE_SCHEDULE].WriteValue();
                        DataBindings[SERVICE_SCHEDULE].BindingManagerBase.EndCurrentEdit();
                        writingValue = false;
                    }

                    //raise update noifications
                    RaisePropertyChanged("ServiceSchedule");
                    
                }
            }
        }

        /// <summary>
        /// Ensure all 3 schedule strings are the same length
        /// </summary>
        private void SyncScheduleLengths()
        {
            // Pads with dots or truncates so that the pre-sell and service strings match the
            // delivery length. For example, with delivery at 14 and pre-sell at 7, seven dots are
            // appended to pre-sell; with pre-sell at 21, it is cut to 14.
            if (_presellSchedule.Length != _deliverySchedule.Length)
            {
                if (_presellSchedule.Length < _deliverySchedule.Length)
                {
                    _presellSchedule += new String(DOT, _deliverySchedule.Length - _presellSchedule.Length);
                }
                else
                {
                    _presellSchedule = _presellSchedule.Substring(0, _deliverySchedule.Length);
                }
            }

            if (_serviceSchedule.Length != _deliverySchedule.Length)
            {
                if (_serviceSchedule.Length < _deliverySchedule.Length)
                {
                    _serviceSchedule += new String(DOT, _deliverySchedule.Length - _serviceSchedule.Length);
                }
                else
                {
                    _serviceSchedule = _serviceSchedule.Substring(0, _deliverySchedule.Length);
                }
            }
        }

        /// <summary>
        /// Computed from _weeks, not from the strings themselves. It equals the delivery length
        /// only when that length is a multiple of 7.
        /// </summary>
        public int ScheduleLength { get { return _weeks * 7; } }

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Performs the same guarded write-back as the setters. It is used for schedules that
        /// changed only through their fields, which therefore skipped their own setter's
        /// write-back.
        /// </summary>
        private void WriteBinding(string bindingName)
        {
            if (DataBindings[bindingName] != null)
            {
                writingValue = true;
                DataBindings[bindingName].WriteValue();
                DataBindings[bindingName].BindingManagerBase.EndCurrentEdit();
                writingValue = false;
            }
        }

        /// <summary>
        /// Shows and colours the first ScheduleLength buttons of each row and hides the rest. The
        /// colours are light green, light salmon or light blue for 'S' and the system control
        /// colour otherwise. Indexing relies on each string being at least ScheduleLength
        /// characters, which the length syncing keeps true.
        /// </summary>
        private void UpdateButtons()
        {
            for (int i = 0; i < MAX_DAYS; i++)
            {
                Infragistics.Win.Misc.UltraButton deliveryButton = deliveryButtons[i];
                if (i < ScheduleLength)
                {
                    deliveryButton.Visible = true;
                    if (DeliverySchedule[i] == S)
                    {
                        deliveryButton.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        deliveryButton.Appearance.BackColor = System.Drawing.SystemColors.Control;
                    }
                }
                else
                {
                    deliveryButton.Visible = false;
                }

                Infragistics.Win.Misc.UltraButton presellButton = presellButtons[i];
                if (i < ScheduleLength)
                {
                    presellButton.Visible = true;
                    if (PresellSchedule[i] == S)
                    {
                        presellButton.Appearance.BackColor = System.Drawing.Color.LightSalmon;
                    }
                    else
                    {
                        presellButton.Appearance.BackColor = System.Drawing.SystemColors.Control;
                    }
                }
                else
                {
                    presellButton.Visible = false;
                }

                Infragistics.Win.Misc.UltraButton serviceButton = serviceButtons[i];
                if (i < ScheduleLength)
                {
                    serviceButton.Visible = true;
                    if (ServiceSchedule[i] == S)
                    {
                        serviceButton.Appearance.BackColor = System.Drawing.Color.LightBlue;
                    }
                    else
                    {
                        serviceButton.Appearance.BackColor = System.Drawing.SystemColors.Control;
                    }
                }
                else
                {
                    serviceButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// Resizes the schedules to _weeks times 7 through the properties, so each change runs its
        /// setter. Delivery is resized first, and its setter re-derives _weeks and syncs the other
        /// two fields. The later checks therefore usually find pre-sell and service already the
        /// right length. For example, with _weeks 2 and all strings at 7, delivery gets 7 dots, the
        /// other two are padded by the sync, and both of their branches are skipped.
        /// </summary>
        private void UpdateScheduleLength()
        {
            // Keeps each setter from repainting mid-resize; callers call UpdateButtons afterwards.
            updatingScheduleLength = true;

            int newLength = _weeks * 7;
            if (_deliverySchedule.Length != newLength)
            {
                if (_deliverySchedule.Length < newLength)
                {
                    DeliverySchedule += new String(DOT, newLength - DeliverySchedule.Length);
                }
                else
                {
                    DeliverySchedule = DeliverySchedule.Substring(0, newLength);
                }
            }

            if (_presellSchedule.Length != newLength)
            {
                if (_presellSchedule.Length < newLength)
                {
                    PresellSchedule += new String(DOT, newLength - PresellSchedule.Length);
                }
                else
                {
                    PresellSchedule = PresellSchedule.Substring(0, newLength);
                }
            }

            if (_serviceSchedule.Length != newLength)
            {
                if (_serviceSchedule.Length < newLength)
                {
                    ServiceSchedule += new String(DOT, newLength - ServiceSchedule.Length);
                }
                else
                {
                    ServiceSchedule = ServiceSchedule.Substring(0, newLength);
                }
            }

            updatingScheduleLength = false;
        }

        /// <summary>
        /// Clamps at MIN_WEEKS, so clicking at 1 week changes nothing. Otherwise the last week is
        /// dropped from all three strings, for example from 14 characters to 7, and all three
        /// properties are announced because every length changed.
        /// </summary>
        private void btnFewerWeeks_Click(object sender, EventArgs e)
        {
            int oldWeeks = _weeks;
            _weeks = Math.Max(MIN_WEEKS, _weeks - 1);
            if (oldWeeks != _weeks)
            {
                UpdateScheduleLength();
                RaisePropertyChanged("DeliverySchedule");
                RaisePropertyChanged("PresellSchedule");
                RaisePropertyChanged("ServiceSchedule");
                UpdateButtons();
            }
        }

        /// <summary>
        /// Clamps at MAX_WEEKS, so clicking at 4 weeks changes nothing. Otherwise a week of dots is
        /// appended to every schedule.
        /// </summary>
        private void btnMoreWeeks_Click(object sender, EventArgs e)
        {
            int oldWeeks = _weeks;
            _weeks = Math.Min(MAX_WEEKS, _weeks + 1);
            if (oldWeeks != _weeks)
            {
                UpdateScheduleLength();
                RaisePropertyChanged("DeliverySchedule");
                RaisePropertyChanged("PresellSchedule");
                RaisePropertyChanged("ServiceSchedule");
                UpdateButtons();
            }
        }

        /// <summary>
        /// The dialog's result may be any length. For example, 10 characters sets _weeks to 1 and
        /// syncs the others to 10. UpdateScheduleLength then trims delivery to 7, and the sync
        /// trims the others to match. Pre-sell and service changed only through their fields, so
        /// they are written to their bindings and announced explicitly here.
        /// </summary>
        private void btnDeliveryCalendar_Click(object sender, EventArgs e)
        {
            using (var calendar = new CalendarScheduleForm(DeliverySchedule, ScheduleEditor.ScheduleEditorType.OCS, DELIVERY_LABEL))
            {
                if (calendar.ShowDialog() == DialogResult.OK)
                {
                    updatingScheduleLength = true;
                    DeliverySchedule = calendar.Schedule;
                    updatingScheduleLength = false;
                    UpdateScheduleLength();
                    WriteBinding(PRESELL_SCHEDULE);
                    WriteBinding(SERVICE_SCHEDULE);
                    RaisePropertyChanged("PresellSchedule");
                    RaisePropertyChanged("ServiceSchedule");
                    UpdateButtons();
                }
            }
        }

        /// <summary>
        /// The pre-sell result is forced to the delivery length by the setter's sync, so
        /// UpdateScheduleLength normally finds nothing left to change.
        /// </summary>
        private void btnPresellCalendar_Click(object sender, EventArgs e)
        {
            using (var calendar = new CalendarScheduleForm(PresellSchedule, ScheduleEditor.ScheduleEditorType.OCS, PRESELL_LABEL))
            {
                if (calendar.ShowDialog() == DialogResult.OK)
                {
                    updatingScheduleLength = true;
                    PresellSchedule = calendar.Schedule;
                    updatingScheduleLength = false;
                    UpdateScheduleLength();
                    UpdateButtons();
                }
            }
        }

        private void btnServiceCalendar_Click(object sender, EventArgs e)
        {
            using (var calendar = new CalendarScheduleForm(ServiceSchedule, ScheduleEditor.ScheduleEditorType.OCS, SERVICE_LABEL))
            {
                if (calendar.ShowDialog() == DialogResult.OK)
                {
                    updatingScheduleLength = true;
                    ServiceSchedule = calendar.Schedule;
                    updatingScheduleLength = false;
                    UpdateScheduleLength();
                    UpdateButtons();
                }
            }
        }

        /// <summary>
        /// Finds the clicked button's day index by reference, toggles that character on a copy of
        /// the string, and assigns the whole string back so the setter does the repaint, write-back
        /// and notification. A sender that is not in the array does nothing.
        /// </summary>
        private void deliveryButton_Click(object sender, EventArgs e)
        {
            Infragistics.Win.Misc.UltraButton button = (Infragistics.Win.Misc.UltraButton)sender;
            for (int i = 0; i < MAX_DAYS; i++)
            {
                if (deliveryButtons[i] == button)
                {
                    char oldAction = DeliverySchedule[i];
                    char newAction = GetNewAction(oldAction);
                    char[] chars = _deliverySchedule.ToCharArray();
                    chars[i] = newAction;
                    DeliverySchedule = new string(chars);
                    break;
                }
            }
        }

        /// <summary>
        /// Same toggle path as deliveryButton_Click, applied to the pre-sell row.
        /// </summary>
        private void presellButton_Click(object sender, EventArgs e)
        {
            Infragistics.Win.Misc.UltraButton button = (Infragistics.Win.Misc.UltraButton)sender;
            for (int i = 0; i < MAX_DAYS; i++)
            {
                if (presellButtons[i] == button)
                {
                    char oldAction = PresellSchedule[i];
                    char newAction = GetNewAction(oldAction);
                    char[] chars = _presellSchedule.ToCharArray();
                    chars[i] = newAction;
                    PresellSchedule = new string(chars);
                    break;
                }
            }
        }

        /// <summary>
        /// Same toggle path as deliveryButton_Click, applied to the service row.
        /// </summary>
        private void serviceButton_Click(object sender, EventArgs e)
        {
            Infragistics.Win.Misc.UltraButton button = (Infragistics.Win.Misc.UltraButton)sender;
            for (int i = 0; i < MAX_DAYS; i++)
            {
                if (serviceButtons[i] == button)
                {
                    char oldAction = ServiceSchedule[i];
                    char newAction = GetNewAction(oldAction);
                    char[] chars = _serviceSchedule.ToCharArray();
                    chars[i] = newAction;
                    ServiceSchedule = new string(chars);
                    break;
                }
            }
        }

        /// <summary>
        /// Flips '.' to 'S' and 'S' to '.'. Any other character, such as one returned by the
        /// calendar dialog, becomes '.' on its first click.
        /// </summary>
        private char GetNewAction(char oldAction)
        {
            switch (oldAction)
            {
                case DOT:
                    return S;
                case S:
                    return DOT;
                default:
                    return DOT;
            }
        }

        private void btnPresellWeeksDown_Click(object sender, EventArgs e)
        {
            
        }

        private void btnPresellWeeksUp_Click(object sender, EventArgs e)
        {

        }

        private void btnServiceWeeksDown_Click(object sender, EventArgs e)
        {

        }

        private void btnServiceWeeksUp_Click(object sender, EventArgs e)
        {

        }
    }
}
