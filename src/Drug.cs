/*
 * Saves one new drug definition to the DrugDefinition table of the local Drug database with a
 * single parameterized INSERT. DrugStore keeps one connection for its whole lifetime. AddDrug
 * opens that connection only for the insert and closes it in a finally block, so every call starts
 * and ends with it closed. Any exception in the insert is shown in a message box instead of being
 * thrown, and the caller learns the outcome only from the returned bool.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    class Drug
    {
      

    }
    class DrugStore : Drug
    {
        /// <summary>
        /// One connection is shared by every call on this instance; opening an already open
        /// connection throws, so calls on one instance must not overlap.
        /// </summary>
        SqlConnection objConnection = new SqlConnection("server=(local);database=Drug;Integrated Security=True");
        /// <summary>
        /// Inserts one DrugDefinition row. Stock is not part of this insert; purchases saved in
        /// FormDrugSelling add to it later. Returns whether the drug was saved.
        /// </summary>
        public bool AddDrug(string LatinDrugV, string ShortDrugV, string PersionDrugV, string AccessCodeDrugV, string ExchangeUnitV, string PriceV, string DrugFormV)
        {
            try
            {
                SqlCommand cmdReg = new SqlCommand();
                cmdReg.Connection = objConnection;
                cmdReg.CommandText = "insert into DrugDefinition (LatinDrug,ShortDrug,PersionDrug,AccessCodeDrug,ExchangeUnit,Price,DrugForm) values(@LatinDrug,@ShortDrug,@PersionDrug,@AccessCodeDrug,@ExchangeUnit,@Price,@DrugForm)";

                cmdReg.Parameters.AddWithValue("@LatinDrug", LatinDrugV);
                cmdReg.Parameters.AddWithValue("@ShortDrug", ShortDrugV);
                cmdReg.Parameters.AddWithValue("@PersionDrug", PersionDrugV);
                cmdReg.Parameters.AddWithValue("@AccessCodeDrug", AccessCodeDrugV);
                cmdReg.Parameters.AddWithValue("@ExchangeUnit", ExchangeUnitV);
                cmdReg.Parameters.AddWithValue("@Price", PriceV);
                cmdReg.Parameters.AddWithValue("@DrugForm", DrugFormV);

                objConnection.Open();
                cmdReg.ExecuteNonQuery();
                MessageBox.Show("اطلاعات ذخیره شد", "ذخیره سازی");
                return true;
            }
            catch (SqlException ex) when (ex.Number == 2627)
            {
                // SQL Server error 2627 is a primary key or unique constraint violation, so this
                // branch handles a row whose key value already exists; every other SqlException
                // goes to the general handler below.
                MessageBox.Show("شماره دسترسی تکراری است ", "خطا");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا");
            }
            finally
            {
                // This runs after return true as well, so the connection is closed on every path
                // before the result reaches the caller.
                objConnection.Close();
            }
            // This is reached only after one of the catch blocks has shown its message.
            return false;
        }
      }
    
    
    
}
