/*
 * Shows read-only notes in a window titled "<title> Notes". On load it scrolls to the caret and,
 * when a start position was given, moves the window there.
 */
using System;
using System.Drawing;

namespace Cytatra.VendSys.UserInterface
{
    public partial class NoteForm : BaseBlankForm
    {
        public NoteForm()
        {
            InitializeComponent();
        }

        public NoteForm(string title, string notes, Point startPosition)
            : this()
        {
            Text = $@"{title} Notes";
            txtNotes.Text = notes;

            this.startPosition = startPosition;
        }

        private Point startPosition;

        private void NoteForm_Load(object sender, EventArgs e)
        {
            txtNotes.ScrollToCaret();

            // Point.Empty means no position was passed, so the form keeps its default placement.
            if (startPosition != Point.Empty)
            {
                this.Left = startPosition.X;
                this.Top = startPosition.Y;
            }
        }
    }
}
