/*
 * Records one patient drug entry as a row of the DrugSick table in the local Drug database.
 * DrugSick owns a single connection and opens it only while AddSick runs, then closes it in
 * finally whatever the outcome. Success and failure are both reported to the user through message
 * boxes. The method returns true only after ExecuteNonQuery has completed, so callers need to
 * check nothing but the bool.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    class Sick
    {

    }
    class DrugSick : Sick
    {
        /// <summary>
        /// Each call to AddSick opens and closes this same connection; a second call made while one
        /// is still running would find it already open and fail.
        /// </summary>
        SqlConnection objConnection = new SqlConnection("server=(local);database=Drug;Integrated Security=True");
        /// <summary>
        /// Inserts one DrugSick row. All values arrive as strings, and SQL Server converts them to
        /// the column types. Returns whether the row was saved.
        /// </summary>
        public bool AddSick(string SickMeliCodeV, string SickFNameV, string SickLNameV, string SickSexV, string SickYearV, string SickPolicyTypeV, string SickPolicyNumV, string AccessCodeDrugV, string SickNumDrugV)
        {
            try
            {
                SqlCommand cmdReg = new SqlCommand();
                cmdReg.Connection = objConnection;
                cmdReg.CommandText = "insert into DrugSick (SickMeliCode,SickFName,SickLName,SickSex,SickYear,SickPolicyType,SickPolicyNum,AccessCodeDrug,SickNumDrug) values(@SickMeliCode,@SickFName,@SickLName,@SickSex,@SickYear,@SickPolicyType,@SickPolicyNum,@AccessCodeDrug,@SickNumDrug)";

                cmdReg.Parameters.AddWithValue("@SickMeliCode", SickMeliCodeV);
                cmdReg.Parameters.AddWithValue("@SickFName", SickFNameV);
                cmdReg.Parameters.AddWithValue("@SickLName", SickLNameV);
                cmdReg.Parameters.AddWithValue("@SickSex", SickSexV);
                cmdReg.Parameters.AddWithValue("@SickYear", SickYearV);
                cmdReg.Parameters.AddWithValue("@SickPolicyType", SickPolicyTypeV);
                cmdReg.Parameters.AddWithValue("@SickPolicyNum", SickPolicyNumV);
                cmdReg.Parameters.AddWithValue("@AccessCodeDrug", AccessCodeDrugV);
                cmdReg.Parameters.AddWithValue("@SickNumDrug", SickNumDrugV);

                // Open comes right before execution, so a server that cannot be reached raises a
                // SqlException that is not 2627 and lands in the general handler.
                objConnection.Open();
                cmdReg.ExecuteNonQuery();
                MessageBox.Show("اطلاعات ذخیره شد", "ذخیره سازی");
                return true;
            }
            catch (SqlException ex) when (ex.Number == 2627)
            {
                // Error 2627 means a unique or primary key constraint rejected the row because its
                // key value is already stored.
                MessageBox.Show("شماره دسترسی تکراری است ", "خطا");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا");
            }
            finally
            {
                // This closes the connection after the success return too, so the next call can
                // open it again.
                objConnection.Close();
            }
            // This is only reached when an exception was caught and shown.
            return false;
        }
    }
}
