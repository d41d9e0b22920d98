using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// Edits a schedule string, one button a day (C = Collect, S = Service, D = Delivery,
    /// . = No action): a click on a day moves it to the next of the AllowedActions. The string is
    /// written back to the bound property and OnScheduleChanged is raised on every change.
    /// </summary>
    [DefaultProperty("Schedule")]
    [DefaultBindingProperty("Schedule")]
    public class ScheduleEditor : UserControl
    {
        public enum ScheduleEditorType
        {
            Service,
            OCS,
            Delivery,
            SevenDay
        }

        private const int MAX_DAYS = 28;
        private const int BUTTON_SIZE = 22;

        private readonly FlowLayoutPanel dayPanel;
        private string schedule = string.Empty;
        private char[] allowedActions = { 'C', 'S', '.' };
        private bool writingValue;

        [Browsable(true)]
        public event PropertyChangedEventHandler OnScheduleChanged;

        public ScheduleEditor()
        {
            dayPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true, Margin = Padding.Empty };
            Controls.Add(dayPanel);
            Size = new Size(7 * (BUTTON_SIZE + 2), 4 * (BUTTON_SIZE + 2));
        }

        /// <summary>The actions a day can take, in the order a click moves through them (case is ignored).</summary>
        public char[] AllowedActions
        {
            get { return allowedActions; }
            set { allowedActions = value ?? new char[0]; }
        }

        [Browsable(true)]
        public ScheduleEditorType ScheduleType { get; set; }

        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        [Description("C = Collect, S = Service, D = Delivery, . = No action")]
        public string Schedule
        {
            get { return schedule; }
            set
            {
                // A value pushed back by our own write to the bound object is ignored.
                if (writingValue) return;

                schedule = value ?? string.Empty;
                UpdateButtons();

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

        /// <summary>The action that follows the given one among the allowed actions ('.' when none is allowed).</summary>
        private char NextAction(char action)
        {
            var actions = allowedActions.Select(char.ToUpper).Distinct().ToList();
            if (actions.Count == 0) return '.';
            int index = actions.IndexOf(char.ToUpper(action));
            return actions[(index + 1) % actions.Count];
        }

        private void UpdateButtons()
        {
            int days = Math.Min(schedule.Length, MAX_DAYS);
            dayPanel.SuspendLayout();
            while (dayPanel.Controls.Count > days)
                dayPanel.Controls[dayPanel.Controls.Count - 1].Dispose();
            while (dayPanel.Controls.Count < days)
            {
                var button = new UltraButton { Size = new Size(BUTTON_SIZE, BUTTON_SIZE), Margin = new Padding(1), Tag = dayPanel.Controls.Count };
                button.Click += dayButton_Click;
                dayPanel.Controls.Add(button);
            }
            for (int day = 0; day < days; day++)
            {
                var button = (UltraButton)dayPanel.Controls[day];
                char action = char.ToUpper(schedule[day]);
                button.Text = action == '.' ? string.Empty : action.ToString();
                switch (action)
                {
                    case 'C':
                        button.Appearance.BackColor = Color.LightGreen;
                        break;
                    case 'S':
                        button.Appearance.BackColor = Color.Khaki;
                        break;
                    case 'D':
                        button.Appearance.BackColor = Color.SandyBrown;
                        break;
                    default:
                        button.Appearance.BackColor = SystemColors.Control;
                        break;
                }
            }
            dayPanel.ResumeLayout();
        }

        private void dayButton_Click(object sender, EventArgs e)
        {
            int day = (int)((Control)sender).Tag;
            Schedule = schedule.Substring(0, day) + NextAction(schedule[day]) + schedule.Substring(day + 1);
        }
    }
}
