/*
 * Records one row of the DrugSelling table per call. Sell has no members; DrugSell adds AddSell,
 * which builds a parameterised INSERT from its seven string arguments and runs it on the
 * instance's own connection. It reports the outcome to the user in a message box as well as in its
 * return value.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
namespace WindowsFormsApplication1
{
    class Sell
    {
    }
    class DrugSell:Sell
    {
        /// <summary>
        /// Kept per instance and opened only inside AddSell; finally closes it again whatever
        /// happens.
        /// </summary>
        SqlConnection objConnection = new SqlConnection("server=(local);database=Drug;Integrated Security=True");
        /// <summary>
        /// Every value arrives as a string. AddWithValue sends them as text, and SQL Server
        /// converts them to the column types. Returns whether the purchase was saved.
        /// </summary>
        public bool AddSell(string DrugSellerV, string AccessCodeDrugV, string DrugTotalBuyV, string DrugFactorNumV, string DrugFactorDateV, string AccessCodeSellV,string DrugBuyAmountV)
        {
            try
            {
                SqlCommand objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.CommandText = "INSERT INTO DrugSelling (DrugSeller,AccessCodeDrug,DrugTotalBuy,DrugFactorNum,DrugFactorDate,AccessCodeSell,DrugBuyAmount) VALUES(@DrugSeller,@AccessCodeDrug,@DrugTotalBuy,@DrugFactorNum,@DrugFactorDate,@AccessCodeSell,@DrugBuyAmount)";
                objCommand.Parameters.AddWithValue("@DrugSeller", DrugSellerV);
                objCommand.Parameters.AddWithValue("@AccessCodeDrug", AccessCodeDrugV);
                objCommand.Parameters.AddWithValue("@DrugTotalBuy", DrugTotalBuyV);
                objCommand.Parameters.AddWithValue("@DrugFactorNum", DrugFactorNumV);
                objCommand.Parameters.AddWithValue("@DrugFactorDate", DrugFactorDateV);
                objCommand.Parameters.AddWithValue("@AccessCodeSell", AccessCodeSellV);
                objCommand.Parameters.AddWithValue("@DrugBuyAmount", DrugBuyAmountV);


                objConnection.Open();
                objCommand.ExecuteNonQuery();
                MessageBox.Show("اطلاعات ذخیره شد", "ذخیره سازی");
                return true;
            }
            catch (SqlException ex) when (ex.Number == 2627)
            {
                // SQL Server raises 2627 when a primary key or unique constraint is broken; it is
                // reported to the user as a repeated access code.
                MessageBox.Show("شماره دسترسی تکراری است ", "خطا");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا");
            }
            finally
            {
                objConnection.Close();
            }
            // Reached only after one of the catch blocks has shown its message.
            return false;
        }
    }
}
