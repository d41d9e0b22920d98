/*
 * Opens the search dialogs against the shared back end. It checks that each dialog runs its search
 * when shown, lays out its buttons, and returns OK with a row chosen.
 */
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.UserInterface;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace UserControls.Tests
{
    [Collection("Server")]
    public class SearchFormTests
    {
        [Fact]
        public void SearchesForTheGivenTermsWhenShownAndHandsBackTheChosenRecord()
        {
            using (var form = new UsersSearchForm("a"))
            {
                form.Show();
                // Shown is raised through the message queue, so DoEvents lets the search started
                // on show finish before the result is read.
                Application.DoEvents();

                Assert.Equal("admin", form.SelectedRecord["Username"]);
                Assert.Equal(1, form.SelectedId);
            }
        }

        /// <summary>Each search dialog shows OK and Cancel inside its window, and Search and Refresh clear of
        /// its search box; Search and OK take the row found.</summary>
        [Fact]
        public void ShowsItsButtonsInsideTheWindowAndClearOfTheSearchBox()
        {
            // Region search takes no terms, and the other dialogs search for "a".
            foreach (var form in new BaseSearchForm[] { new ProductSearchForm("a"), new AccountSearchForm("a"), new AssetSearchForm("a"), new RegionSearchForm(), new UsersSearchForm("a") })
                using (form)
                {
                    form.Show();
                    Application.DoEvents();
                    // Buttons are keyed by caption, so each caption must appear once. The search
                    // box must be the form's only direct text editor.
                    var buttons = form.Controls.OfType<Button>().ToDictionary(b => b.Text);
                    var box = form.Controls.OfType<UltraTextEditor>().Single().Bounds;
                    Assert.All(new[] { "OK", "Cancel" }, b => Assert.True(form.ClientRectangle.Contains(buttons[b].Bounds), form.Name + " " + b));
                    Assert.All(new[] { "Search", "Refresh" }, b => Assert.False(box.IntersectsWith(buttons[b].Bounds), form.Name + " " + b));
                    // Search then OK must close the dialog with OK once a row is found.
                    buttons["Search"].PerformClick();
                    buttons["OK"].PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
        }
    }
}
