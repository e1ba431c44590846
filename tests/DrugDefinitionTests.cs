/*
 * Tests for the drug definition form opened by Form1's first button. They cover browsing with the
 * four move buttons, adding a drug, searching by a chosen column and updating the row found, and
 * each result is checked against DrugDefinition.
 */
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class DrugDefinitionTests
    {
        const string Open = "btnDrugdefinition";

        [Fact]
        public void BrowseMovesThroughTheDrugs()
        {
            Db.Reset(("1", "Aspirin", 500, 0), ("2", "Codeine", 900, 0), ("3", "Diazepam", 700, 0));
            Ui.FromMain(Open, form =>
            {
                // The position text is the one-based row index and the row count, and it starts on
                // the first row.
                Assert.Equal("1 Of 3", Ui.Text(form, "txtRecordPosition"));
                Assert.Equal("Aspirin", Ui.Text(form, "txtDrugdefinition"));
                Ui.Click(form, "btnmovenext");
                Assert.Equal(("2 Of 3", "Codeine"), (Ui.Text(form, "txtRecordPosition"), Ui.Text(form, "txtDrugdefinition")));
                Ui.Click(form, "btnmovelast");
                Assert.Equal(("3 Of 3", "Diazepam"), (Ui.Text(form, "txtRecordPosition"), Ui.Text(form, "txtDrugdefinition")));
                Ui.Click(form, "btnmoveprevious");
                Assert.Equal(("2 Of 3", "Codeine"), (Ui.Text(form, "txtRecordPosition"), Ui.Text(form, "txtDrugdefinition")));
                Ui.Click(form, "btnmovefirst");
                Assert.Equal(("1 Of 3", "Aspirin"), (Ui.Text(form, "txtRecordPosition"), Ui.Text(form, "txtDrugdefinition")));
            });
        }

        [Fact]
        public void NewDrugIsSavedWithNoStockAndARepeatedCodeIsRefused()
        {
            Db.Reset(("1", "Aspirin", 500, 30));
            Ui.FromMain(Open, form =>
            {
                // Save stays disabled until btnok starts a new entry, and it is disabled again
                // after a save.
                Assert.False(Ui.Enabled(form, "btnsave"));
                Ui.Click(form, "btnok");
                Assert.True(Ui.Enabled(form, "btnsave"));
                Ui.Type(form, "txtDrugdefinition", "Codeine");
                Ui.Type(form, "txtShortDefinition", "COD");
                Ui.Type(form, "txtPersionDefinition", "کدئین");
                Ui.Type(form, "txtAccesscodedrug", "2");
                Ui.Type(form, "cmbDrugExchange", "عدد");
                Ui.Type(form, "txtPrice", "900");
                Ui.Type(form, "cmbDrugform", "شربت");
                Assert.Equal(new[] { "ذخیره سازی" }, Ui.Click(form, "btnsave"));
                Assert.False(Ui.Enabled(form, "btnsave"));
                // After the save the position goes back to 1 Of 2, so the new row is counted and
                // the first row is shown.
                Assert.Equal("1 Of 2", Ui.Text(form, "txtRecordPosition"));

                Ui.Click(form, "btnok");
                Ui.Type(form, "txtDrugdefinition", "Other");
                // Code 1 already exists, so this save is refused; retyping only the code as 3 then
                // saves the other fields as they were typed, giving Other|1.
                Ui.Type(form, "txtAccesscodedrug", "1");
                Ui.Type(form, "txtPrice", "1");
                Assert.Equal(new[] { "خطا" }, Ui.Click(form, "btnsave"));
                Ui.Type(form, "txtAccesscodedrug", "3");
                Assert.Equal(new[] { "ذخیره سازی" }, Ui.Click(form, "btnsave"));
            });
            // A new drug starts with Stock 0, whatever stock the other drugs hold.
            Assert.Equal("کدئین|900|شربت|0", Db.Scalar("SELECT CONCAT_WS('|',PersionDrug,Price,DrugForm,Stock) FROM DrugDefinition WHERE AccessCodeDrug=@p0", "2"));
            // GROUP_CONCAT would join two rows with a comma, so this also checks that code 1 still
            // has only its one original row.
            Assert.Equal("Aspirin|500|30", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS('|',LatinDrug,Price,Stock)) FROM DrugDefinition WHERE AccessCodeDrug=@p0", "1"));
            Assert.Equal("Other|1", Db.Scalar("SELECT CONCAT_WS('|',LatinDrug,Price) FROM DrugDefinition WHERE AccessCodeDrug=@p0", "3"));
        }

        [Fact]
        public void SearchFindsTheDrugOrSaysItIsNotThere()
        {
            Db.Reset(("1", "Aspirin", 500, 0), ("2", "Codeine", 900, 0), ("3", "Diazepam", 700, 0));
            Ui.FromMain(Open, form =>
            {
                // With no search column chosen, a search only shows a box asking for one.
                Ui.Type(form, "txtSearch", "700");
                Assert.Equal(new[] { "جستجو" }, Ui.Click(form, "btnsearch"));
                Assert.Equal(new[] { "شرایط جستجو را انتخاب کنید" }, Ui.Texts);

                Ui.Find<System.Windows.Forms.ComboBox>(form, "cmbsearch").SelectedIndex = 0;
                // No match: only the search caption shows and Update stays disabled.
                Ui.Type(form, "txtSearch", "Nothing");
                Assert.Equal(new[] { "جستجو" }, Ui.Click(form, "btnsearch"));
                Assert.False(Ui.Enabled(form, "btnUpdate"));

                Ui.Find<System.Windows.Forms.ComboBox>(form, "cmbsearch").SelectedIndex = 5;
                // 700 is Diazepam's seeded price and no other seeded value; a match enables Update
                // and loads that row into the fields.
                Ui.Type(form, "txtSearch", "700");
                Assert.Equal(new[] { "جستجو" }, Ui.Click(form, "btnsearch"));
                Assert.True(Ui.Enabled(form, "btnUpdate"));
                Assert.Equal("Diazepam", Ui.Text(form, "txtDrugdefinition"));
                Assert.Equal("2 Of 3", Ui.Text(form, "txtRecordPosition"));
            });
        }

        [Fact]
        public void UpdateWritesTheFoundDrugBack()
        {
            Db.Reset(("1", "Aspirin", 500, 0), ("2", "Codeine", 900, 0));
            Ui.FromMain(Open, form =>
            {
                Ui.Find<System.Windows.Forms.ComboBox>(form, "cmbsearch").SelectedIndex = 3;
                // Among the seeded values, 2 occurs only as Codeine's access code.
                Ui.Type(form, "txtSearch", "2");
                Ui.Click(form, "btnsearch");
                Ui.Type(form, "txtPrice", "950");
                Ui.Type(form, "txtDrugdefinition", "Codeine phosphate");
                Ui.Type(form, "txtPersionDefinition", "کدئین فسفات");
                Ui.Type(form, "txtAccesscodedrug", "22");
                Assert.Equal(new[] { "ویرایش" }, Ui.Click(form, "btnUpdate"));
                Assert.False(Ui.Enabled(form, "btnUpdate"));
            });
            // Changing the access code as well still rewrites the row that was found: code 22 now
            // holds the new values, the table keeps 2 rows, and Aspirin is unchanged.
            Assert.Equal("Codeine phosphate|کدئین فسفات|950", Db.Scalar("SELECT CONCAT_WS('|',LatinDrug,PersionDrug,Price) FROM DrugDefinition WHERE AccessCodeDrug=@p0", "22"));
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM DrugDefinition"));
            Assert.Equal("Aspirin|500", Db.Scalar("SELECT CONCAT_WS('|',LatinDrug,Price) FROM DrugDefinition WHERE AccessCodeDrug=@p0", "1"));
        }
    }
}
