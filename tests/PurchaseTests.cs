/*
 * Tests for the purchase form opened by Form1's second button. A saved purchase adds its amount to
 * the drug's Stock, a refused one saves nothing and shows the reason, and a purchase found by
 * search can be rewritten.
 */
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class PurchaseTests
    {
        const string Open = "btnDrugSelling";

        /// <summary>
        /// Seeds a purchase row directly, so Stock is not touched; the code is also used as factor
        /// number and date, and the amount also as the total.
        /// </summary>
        static void Purchase(string code, string seller, string drug, int amount)
        {
            Db.Scalar("INSERT INTO DrugSelling (AccessCodeSell,DrugSeller,AccessCodeDrug,DrugTotalBuy,DrugFactorNum,DrugFactorDate,DrugBuyAmount) VALUES (@p0,@p1,@p2,@p3,@p0,@p0,@p3)",
                code, seller, drug, amount);
        }

        /// <summary>
        /// Clicks the new-purchase button and fills every field; callers change a field afterwards
        /// to make it invalid.
        /// </summary>
        static void NewPurchase(System.Windows.Forms.Form form, string code, string drug, string amount)
        {
            Ui.Click(form, "btnNewDrug");
            Ui.Type(form, "cmbSeller", "پخش البرز");
            Ui.Type(form, "txtAccessCodeDrug", drug);
            Ui.Type(form, "txtAmountBuy", amount);
            Ui.Type(form, "txtTotalbuy", "18000");
            Ui.Type(form, "txtFactorNum", "F-" + code);
            Ui.Type(form, "txtDate", "1405/02/10");
            Ui.Type(form, "txtAccessCodeSell", code);
        }

        [Fact]
        public void SavingAPurchaseAddsTheAmountToTheDrugsStock()
        {
            Db.Reset(("1", "Aspirin", 500, 80), ("2", "Codeine", 900, 150));
            // S1 adds 80 of drug 1 to the table only, so drug 1's stock stays at 80.
            Purchase("S1", "پخش رازی", "1", 80);
            Ui.FromMain(Open, form =>
            {
                Assert.False(Ui.Enabled(form, "btnsaveSell"));
                NewPurchase(form, "S2", "2", "20");
                Assert.Equal(new[] { "ذخیره سازی" }, Ui.Click(form, "btnsaveSell"));
                Assert.False(Ui.Enabled(form, "btnsaveSell"));
            });
            Assert.Equal("پخش البرز|2|18000|F-S2|1405/02/10|20", Db.Scalar("SELECT CONCAT_WS('|',DrugSeller,AccessCodeDrug,DrugTotalBuy,DrugFactorNum,DrugFactorDate,DrugBuyAmount) FROM DrugSelling WHERE AccessCodeSell=@p0", "S2"));
            // 150 plus the 20 bought gives 170, and drug 1 keeps its 80.
            Assert.Equal(170, Db.Stock("2"));
            Assert.Equal(80, Db.Stock("1"));

            Ui.FromMain(Open, form =>
            {
                // S1 is already a purchase code, so the save in this second window is refused and
                // leaves both the S1 row and drug 2's stock as they were.
                NewPurchase(form, "S1", "2", "5");
                Assert.Equal("خطا", Ui.Click(form, "btnsaveSell")[0]);
            });
            Assert.Equal("پخش رازی|1|80", Db.Scalar("SELECT CONCAT_WS('|',DrugSeller,AccessCodeDrug,DrugBuyAmount) FROM DrugSelling WHERE AccessCodeSell=@p0", "S1"));
            Assert.Equal(170, Db.Stock("2"));
        }

        [Fact]
        public void ARefusedPurchaseSavesNothingAndTellsWhyAndTheNextIsSaved()
        {
            Db.Reset(("2", "Codeine", 900, 150));
            Purchase("S1", "پخش رازی", "2", 80);
            Ui.FromMain(Open, form =>
            {
                // An empty amount is refused with a message of its own.
                NewPurchase(form, "S2", "2", "");
                Assert.Equal(new[] { "خطا" }, Ui.Click(form, "btnsaveSell"));
                Assert.Equal(new[] { "میزان خرید باید عدد باشد" }, Ui.Texts);

                NewPurchase(form, "S2", "2", "20");
                Ui.Type(form, "txtTotalbuy", "");
                Assert.Equal(new[] { "خطا" }, Ui.Click(form, "btnsaveSell"));
                // An empty total is refused, and the box text names the DrugTotalBuy column.
                Assert.Contains("DrugTotalBuy", Ui.Texts[0]);

                NewPurchase(form, "S1", "2", "20");
                Assert.Equal(new[] { "خطا" }, Ui.Click(form, "btnsaveSell"));
                // A repeated purchase code gets a fixed message instead of the database text.
                Assert.Equal(new[] { "شماره دسترسی تکراری است " }, Ui.Texts);

                NewPurchase(form, "S2", "2", "20");
                Assert.Equal(new[] { "ذخیره سازی" }, Ui.Click(form, "btnsaveSell"));
            });
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM DrugSelling"));
            // Of the four tries only the last one saved, so the stock rose once: 150 plus 20.
            Assert.Equal(170, Db.Stock("2"));
        }

        [Fact]
        public void AFoundPurchaseIsWrittenBack()
        {
            Db.Reset(("1", "Aspirin", 500, 0));
            Purchase("S1", "پخش رازی", "1", 80);
            Purchase("S2", "پخش هجرت", "1", 30);
            Ui.FromMain(Open, form =>
            {
                Ui.Type(form, "txtSearchSell", "S2");
                Assert.Equal(new[] { "جستجو" }, Ui.Click(form, "btnSearchSell"));
                Assert.Equal(new[] { "شرایط جستجو را انتخاب کنید" }, Ui.Texts);

                Ui.Find<System.Windows.Forms.ComboBox>(form, "cmbSearchSell").SelectedIndex = 0;
                Ui.Type(form, "txtSearchSell", "S9");
                // S9 matches no purchase code: only the search caption shows, and Update stays
                // off.
                Assert.Equal(new[] { "جستجو" }, Ui.Click(form, "btnSearchSell"));
                Assert.False(Ui.Enabled(form, "btnUpdateSell"));

                Ui.Find<System.Windows.Forms.ComboBox>(form, "cmbSearchSell").SelectedIndex = 1;
                Ui.Type(form, "txtSearchSell", "پخش هجرت");
                Ui.Click(form, "btnSearchSell");
                // A new save happens between two searches, and the next search still has to load
                // S2.
                NewPurchase(form, "S3", "1", "20");
                Ui.Click(form, "btnsaveSell");

                Ui.Find<System.Windows.Forms.ComboBox>(form, "cmbSearchSell").SelectedIndex = 1;
                Ui.Type(form, "txtSearchSell", "پخش هجرت");
                // Only S2 has this seller, so the search loads S2 and enables Update.
                Assert.Equal(new[] { "جستجو" }, Ui.Click(form, "btnSearchSell"));
                Assert.True(Ui.Enabled(form, "btnUpdateSell"));
                Assert.Equal("S2", Ui.Text(form, "txtAccessCodeSell"));
                Ui.Type(form, "txtFactorNum", "F9");
                Assert.Equal(new[] { "ویرایش" }, Ui.Click(form, "btnUpdateSell"));
            });
            Assert.Equal("F9|30", Db.Scalar("SELECT CONCAT_WS('|',DrugFactorNum,DrugBuyAmount) FROM DrugSelling WHERE AccessCodeSell=@p0", "S2"));
            // S2 keeps its amount of 30 under the new factor number, and S1, whose seeded factor
            // number equals its code, is untouched.
            Assert.Equal("S1|80", Db.Scalar("SELECT CONCAT_WS('|',DrugFactorNum,DrugBuyAmount) FROM DrugSelling WHERE AccessCodeSell=@p0", "S1"));
        }
    }
}
