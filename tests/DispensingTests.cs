/*
 * Tests for the patient dispensing form opened by Form1's third button. Dispense fills in one
 * patient and one drug line, and the tests check what a save writes to DrugSick and how it changes
 * that drug's Stock.
 */
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class DispensingTests
    {
        const string Open = "btnSickAddBox";

        /// <summary>
        /// Clicks the new-patient button first and then types every field; the policy number is
        /// built from the national code, so each patient's row can be told apart.
        /// </summary>
        static void Dispense(System.Windows.Forms.Form form, string meliCode, string drug, string amount)
        {
            Ui.Click(form, "btnNewSick");
            Ui.Type(form, "txtMeliCode", meliCode);
            Ui.Type(form, "txtNameSick", "مریم");
            Ui.Type(form, "txtFamilSick", "احمدی");
            Ui.Type(form, "cmbSickType", "زن");
            Ui.Type(form, "txtSickYear", "34");
            Ui.Type(form, "cmbTypePolicy", "تامین اجتماعی");
            Ui.Type(form, "txtPolicyNum", "P-" + meliCode);
            Ui.Type(form, "txtAccessCodeDrug", drug);
            Ui.Type(form, "txtNumberDrug", amount);
        }

        [Fact]
        public void DispensingLowersTheTypedDrugsStockAndWarnsWhenItRunsOut()
        {
            Db.Reset(("1", "Aspirin", 500, 100), ("2", "Codeine", 900, 50));
            Ui.FromMain(Open, form =>
            {
                Assert.False(Ui.Enabled(form, "btnSaveSick"));
                // Dispensing 8 of drug 2 from a stock of 50 leaves 42.
                Dispense(form, "0012345678", "2", "8");
                Assert.Equal(new[] { "ذخیره سازی" }, Ui.Click(form, "btnSaveSick"));
                Assert.False(Ui.Enabled(form, "btnSaveSick"));
                Assert.Equal(42, Db.Stock("2"));

                // An empty amount is refused before anything is saved.
                Dispense(form, "0087654321", "2", "");
                Assert.Equal(new[] { "خطا" }, Ui.Click(form, "btnSaveSick"));
                Assert.Equal(new[] { "تعداد دارو باید عدد باشد" }, Ui.Texts);
                // 50 is more than the 42 left, so only a box captioned with the main window's
                // title shows and the stock stays at 42.
                Dispense(form, "0087654321", "2", "50");
                Assert.Equal(new[] { "داروخانه" }, Ui.Click(form, "btnSaveSick"));
                Assert.Equal(42, Db.Stock("2"));
                // Exactly 42 empties the stock: the title-captioned box comes first, and then the
                // save is confirmed.
                Dispense(form, "0087654321", "2", "42");
                Assert.Equal(new[] { "داروخانه", "ذخیره سازی" }, Ui.Click(form, "btnSaveSick"));
            });
            Assert.Equal("مریم|احمدی|زن|34|تامین اجتماعی|P-0012345678|2|8", Db.Scalar("SELECT CONCAT_WS('|',SickFName,SickLName,SickSex,SickYear,SickPolicyType,SickPolicyNum,AccessCodeDrug,SickNumDrug) FROM DrugSick WHERE SickMeliCode=@p0", "0012345678"));
            // Only the 8 and 42 dispensings reached the database: drug 2 ends at 0, drug 1 is
            // untouched, and the refused tries added no DrugSick rows.
            Assert.Equal(0, Db.Stock("2"));
            Assert.Equal(100, Db.Stock("1"));
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM DrugSick"));
        }

        [Fact]
        public void AFoundPatientRowIsWrittenBack()
        {
            Db.Reset(("1", "Aspirin", 500, 100));
            // Both patients get the same text as first and last name (@p1), so a name search
            // matches whichever of the two columns the chosen criterion uses.
            foreach (var code in new[] { "0011111111", "0022222222" })
                Db.Scalar("INSERT INTO DrugSick (SickMeliCode,SickFName,SickLName,SickSex,SickYear,SickPolicyType,SickPolicyNum,AccessCodeDrug,SickNumDrug) VALUES (@p0,@p1,@p1,@p2,@p4,@p2,@p0,@p3,@p5)",
                    code, "Ali " + code, "مرد", "1", 40, 2);
            Ui.FromMain(Open, form =>
            {
                Ui.Type(form, "txtSearchSick", "Ali 0022222222");
                Assert.Equal(new[] { "جستجو" }, Ui.Click(form, "btnSearchSick"));
                Assert.Equal(new[] { "شرایط جستجو را وارد کنید" }, Ui.Texts);
                Ui.Find<System.Windows.Forms.ComboBox>(form, "cmbSearchSick").SelectedIndex = 1;
                Ui.Type(form, "txtSearchSick", "Ali 0011111111");
                // Filling the form after a search and saving still inserts a new row: a national
                // code already in DrugSick is refused, and a new one is saved.
                Ui.Click(form, "btnSearchSick");
                Dispense(form, "0022222222", "1", "5");
                Assert.Equal(new[] { "خطا" }, Ui.Click(form, "btnSaveSick"));
                Dispense(form, "0033333333", "1", "5");
                Assert.Equal(new[] { "ذخیره سازی" }, Ui.Click(form, "btnSaveSick"));

                Ui.Find<System.Windows.Forms.ComboBox>(form, "cmbSearchSick").SelectedIndex = 1;
                Ui.Type(form, "txtSearchSick", "Ali 0011111111");
                Assert.Equal(new[] { "جستجو" }, Ui.Click(form, "btnSearchSick"));
                Assert.True(Ui.Enabled(form, "btnUpdteSick"));
                Assert.Equal("0011111111", Ui.Text(form, "txtMeliCode"));
                Ui.Type(form, "txtFamilSick", "رضایی");
                Ui.Type(form, "txtSickYear", "41");
                Assert.Equal(new[] { "ویرایش" }, Ui.Click(form, "btnUpdteSick"));
            });
            // SickNumDrug stays 2 because the second search reloaded the fields before the update,
            // and the other patient's row keeps its seeded values.
            Assert.Equal("رضایی|41|2", Db.Scalar("SELECT CONCAT_WS('|',SickLName,SickYear,SickNumDrug) FROM DrugSick WHERE SickMeliCode=@p0", "0011111111"));
            Assert.Equal("Ali 0022222222|40", Db.Scalar("SELECT CONCAT_WS('|',SickLName,SickYear) FROM DrugSick WHERE SickMeliCode=@p0", "0022222222"));
        }
    }
}
