/*
 * Wraps an Infragistics date-time editor so callers get values with DateTimeKind.Unspecified,
 * either as a DateTime or as an object that may be null or DBNull. Setters write through the base
 * DateTime or Value and redraw only when the new value differs.
 */
#region
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
#endregion

namespace Cytatra.VendSys.UserControls
{
    public class CustomDateTimeEditor : UltraDateTimeEditor
    {
        /// <summary>
        /// Instantiates an object of the CustomDateTimeEditor class.
        /// </summary>
        public CustomDateTimeEditor()
        {
            // Default width in pixels, which the designer or a caller may override.
            Width = 88;
        }

        #region Properties

        /// <summary>
        /// Returns the <c>DateTime</c> without the timezone.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DateTime DateTimeWithoutTimeZone =>
            new DateTime(DateTime.Ticks, DateTimeKind.Unspecified);

        /// <summary>
        /// Gets or sets the date of the current control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DateTime Date
        {
            get
            {
                // Drops the time of day, then rebuilds from ticks so the kind is Unspecified; a
                // Local 2020-05-03 14:30 comes back as 2020-05-03 00:00.
                var date = DateTime.Date;
                return new DateTime(date.Ticks, DateTimeKind.Unspecified);
            }
            set
            {
                if (DateTime != value)
                {
                    // Values earlier than MinDate are not stored; the editor is set to 1 January
                    // 2010 instead.
                    if (value < MinDate)
                    {
                        DateTime = new DateTime(2010, 01, 01);
                    }
                    else
                    {
                        DateTime = value;
                        Refresh();
                    } 
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object NullableDate
        {
            get
            {
                // Null and DBNull pass through unchanged so empty bound values survive; otherwise
                // the time is dropped as in Date.
                if (Value == null || Value == DBNull.Value) return Value;
                var date = DateTime.Date;
                return new DateTime(date.Ticks, DateTimeKind.Unspecified);
            }
            set
            {
                // Object comparison checks references, so an equal date boxed separately still
                // counts as a change and refreshes.
                if (Value != value)
                {
                    Value = value;
                    Refresh();
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object NullableDateTime
        {
            get
            {
                if (Value == null || Value == DBNull.Value) return Value;
                // Unlike NullableDate, keeps the time of day.
                return new DateTime(DateTime.Ticks, DateTimeKind.Unspecified);
            }
            set
            {
                if (Value != value)
                {
                    Value = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Gets the date of the current control in short date string format.
        /// </summary>
        public string ShortDateString => Date.ToShortDateString();

        #endregion

        /// <summary>
        /// Suspends layout while the control's initialization is bracketed by BeginInit and
        /// EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize) this).BeginInit();
            SuspendLayout();
            ((ISupportInitialize) this).EndInit();
            ResumeLayout(false);
        }
    }
}
