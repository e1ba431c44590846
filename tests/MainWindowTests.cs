/*
 * Tests of the path from login to menu: a right password opens Form1 with its three buttons, a
 * wrong one shows an error box, and each menu button opens its own form.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void RightPasswordOpensForm1AndClosingItEndsTheProgram()
        {
            var login = new FormUser();
            login.Show();
            Ui.Type(login, "txtusername", "admin");
            Ui.Type(login, "txtpassword", "<PASSWORD>");
            Form opened = null;
            var captions = Ui.Click(login, "btnok", form => opened = form);

            // A successful login shows no MessageBox.
            Assert.Empty(captions);
            Assert.IsType<Form1>(opened);
            Assert.Equal(new[] { "تعریف داروی جدید", "خرید دارو", "فروش دارو" },
                opened.Controls.OfType<Button>().OrderBy(b => b.TabIndex).Select(b => b.Text));
            // Click closes Form1 after the callback, and its FormClosed handler calls
            // Application.Exit, so the login window is expected to be disposed as well.
            Assert.True(login.IsDisposed);
        }

        [Fact]
        public void WrongPasswordShowsTheErrorAndOpensNothing()
        {
            var login = new FormUser();
            login.Show();
            Ui.Type(login, "txtusername", "admin");
            Ui.Type(login, "txtpassword", "admin");
            Form opened = null;
            var captions = Ui.Click(login, "btnok", form => opened = form);

            // One box with an empty caption; the login window stays visible and has to be closed
            // here.
            Assert.Equal(new[] { "" }, captions);
            Assert.Null(opened);
            Assert.True(login.Visible);
            login.Close();
        }

        [Theory]
        [InlineData("btnDrugdefinition", typeof(FormDrugdefinition))]
        [InlineData("btnDrugSelling", typeof(FormDrugSelling))]
        [InlineData("btnSickAddBox", typeof(FormSickAddBox))]
        public void EachButtonOpensItsForm(string button, System.Type form)
        {
            // Empty tables, so each form opens with no rows.
            Db.Reset();
            Form shown = null;
            Ui.FromMain(button, opened => Assert.IsType(form, shown = opened));
            // Form1's handlers dispose each dialog once ShowDialog returns.
            Assert.True(shown.IsDisposed);
        }
    }
}
