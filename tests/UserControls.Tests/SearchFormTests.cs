using System.Windows.Forms;
using Cytatra.VendSys.UserInterface;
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
                Application.DoEvents();

                Assert.Equal("admin", form.SelectedRecord["Username"]);
                Assert.Equal(1, form.SelectedId);
            }
        }
    }
}
