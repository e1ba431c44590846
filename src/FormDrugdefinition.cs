/*
 * Shows the DrugDefinition table one row at a time in bound controls, with first, previous, next
 * and last navigation, lookup by a chosen column, adding through DrugStore and in-place updates by
 * SQL. FillDataSetAndView loads the table into a fresh DataSet and DataView and takes the
 * CurrencyManager for that view. BindFields then ties every control to that same view, so moving
 * the manager's Position changes all the controls at once. ShowPosition must follow any move or
 * reload, as the counter is set only there. Each reload makes a new view and manager, so sort and
 * position are lost unless carried over, as the update does.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;

namespace WindowsFormsApplication1
{
    public partial class FormDrugdefinition : Form
    {
        /// <summary>
        /// These column names must match the data members in BindFields; Stock is loaded and shown,
        /// but neither save nor update writes it.
        /// </summary>
        const string _CommandText = "SELECT LatinDrug,ShortDrug,PersionDrug,AccessCodeDrug,ExchangeUnit,Price,Drugform,Stock FROM DrugDefinition";
       
        SqlConnection objConnection;
        SqlDataAdapter objDataAdapter;
        DataSet objDataSet = new DataSet();
        DataView objDataView;
        /// <summary>
        /// Belongs to the current objDataView; after a reload it is the new view's manager, whose
        /// position starts at the first row.
        /// </summary>
        CurrencyManager objCurrencyManager;
        DrugStore drug = new DrugStore();

        public FormDrugdefinition()
        {
            // The connection starts closed; the adapter's Fill opens and closes it itself, while
            // the update opens and closes it explicitly.
            objConnection = new SqlConnection("server=(local);database=Drug;Integrated Security=True");
            objDataAdapter = new SqlDataAdapter(_CommandText, objConnection);
            InitializeComponent();
           
        }


        void FillDataSetAndView()
        {
            // A new DataSet each time keeps Fill from adding the reloaded rows after the old ones,
            // since the table gets no primary key to match rows by.
            objDataSet = new DataSet();
            objDataAdapter.Fill(objDataSet, "DrugDefinition");
            objDataView = new DataView(objDataSet.Tables["DrugDefinition"]);
            // BindingContext gives one manager per data source object, so a new view gets a new
            // manager, and the controls must be bound to this same view for navigation to move
            // them.
            objCurrencyManager = (CurrencyManager)this.BindingContext[objDataView];
        }

        void BindFields()
        {
          
            // Old bindings are removed first because a second binding on the same Text property
            // throws, and after a reload they still point at the discarded view.
            txtAccesscodedrug.DataBindings.Clear();
            txtDrugdefinition.DataBindings.Clear();
            txtPersionDefinition.DataBindings.Clear();
            txtPrice.DataBindings.Clear();
            txtShortDefinition.DataBindings.Clear();
            cmbDrugExchange.DataBindings.Clear();
            cmbDrugform.DataBindings.Clear();
            txtStock.DataBindings.Clear();

            txtDrugdefinition.DataBindings.Add("Text", objDataView, "LatinDrug");
            txtShortDefinition.DataBindings.Add("Text", objDataView, "ShortDrug");
            txtPersionDefinition.DataBindings.Add("Text", objDataView, "PersionDrug");
            txtAccesscodedrug.DataBindings.Add("Text", objDataView, "AccessCodeDrug");
            cmbDrugExchange.DataBindings.Add("Text", objDataView, "ExchangeUnit");
            txtPrice.DataBindings.Add("Text", objDataView, "Price");
            cmbDrugform.DataBindings.Add("Text", objDataView, "Drugform");
            txtStock.DataBindings.Add("Text", objDataView, "Stock");
        }

        /// <summary>
        /// Position is zero-based and is summed with 1 as a number before the text is joined, so
        /// the third of ten rows reads "3 Of 10"; with no rows the manager gives -1 and 0, so it
        /// reads "0 Of 0".
        /// </summary>
        void ShowPosition()
        {
            // Set text box to accommodate text
            this.txtRecordPosition.Text = objCurrencyManager.Position + 1 + " Of " + objCurrencyManager.Count;

        }

        private void FormDrugdefinition_Load(object sender, EventArgs e)

        {
        // Update waits for a successful search, save waits for the new-drug button, and stock
        // cannot be typed here.
        btnUpdate.Enabled = false;
            txtStock.Enabled = false;
            btnsave.Enabled = false;
            // The order matters: the view and manager must exist before binding, and the counter
            // needs the manager.
            FillDataSetAndView();
            BindFields();
            ShowPosition();
        }


        private void btnok_Click(object sender, EventArgs e)
        {

            // Blanks the entry fields and enables save; stock is not cleared because it is not
            // among the values a new drug is saved with.
            Cleantxt();
            btnsave.Enabled = true;
           
        }

        public void Cleantxt()
        {

            txtDrugdefinition.Text = "";
            txtShortDefinition.Text = "";
            txtPersionDefinition.Text = "";
            txtAccesscodedrug.Text = "";
            txtPrice.Text = "";
            cmbDrugExchange.Text = "";
            cmbDrugform.Text = "";
        }

        private void button1_Click(object sender, EventArgs e)
        {
              

        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void btnmovefirst_Click(object sender, EventArgs e)
        {
            // Row 0 is shown as "1 Of N".
            objCurrencyManager.Position = 0;
            ShowPosition();
        }

        private void btnmoveprevious_Click(object sender, EventArgs e)
        {
            // The manager keeps Position within 0 to Count-1, so previous on the first row stays
            // on it, and next on the last row stays there too.
            objCurrencyManager.Position = objCurrencyManager.Position - 1;
            ShowPosition();
        }

        private void btnmovenext_Click(object sender, EventArgs e)
        {
            objCurrencyManager.Position = objCurrencyManager.Position + 1;
            ShowPosition();
        }

        private void btnmovelast_Click(object sender, EventArgs e)
        {
            // With 10 rows this is position 9, shown as "10 Of 10".
            objCurrencyManager.Position = objCurrencyManager.Count - 1;
            ShowPosition();
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
            // Find matches only on the Sort column, so the sort key is set first. With no field
            // chosen, the sort from an earlier search stays in force; with none yet, the user is
            // asked to choose a field. Sorting also reorders later navigation.
            switch (cmbsearch.SelectedIndex)
            {
                case 0: objDataView.Sort = "LatinDrug"; break;
                case 1: objDataView.Sort = "shortdrug"; break;
                case 2: objDataView.Sort = "PersionDrug"; break;
                case 3: objDataView.Sort = "AccessCodeDrug"; break;
                case 4: objDataView.Sort = "ExchangeUnit"; break;
                case 5: objDataView.Sort = "Price"; break;
                case 6: objDataView.Sort = "DrugForm"; break;

            }
            if (objDataView.Sort == "")
            {
                MessageBox.Show("شرایط جستجو را انتخاب کنید", "جستجو");
                return;
            }
            // Find compares the text with the sort column as a whole value, not a prefix, and
            // returns the matching row's index in the sorted view, or -1; that index is valid for
            // the manager because both work on objDataView.
            int position = objDataView.Find(txtSearch.Text);
            if (position == -1)
            {
                MessageBox.Show("رکوردی با مشخصات فوق پیدا نشد", "جستجو");

            }
            else
            {
                MessageBox.Show("رکورد مورد نطر پیدا شد", "جستجو");
                objCurrencyManager.Position = position;
                // Update becomes available only after a row is found; a failed search leaves the
                // button as it was.
                btnUpdate.Enabled = true;
            }

            ShowPosition();
       
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // Only the seven definition fields are read; stock is not passed to AddDrug.
            string LatinDrug = txtDrugdefinition.Text;
            string ShortDrug = txtShortDefinition.Text;
            string PersionDrug = txtPersionDefinition.Text;
            string ExchangeUnit, Drugform;
            string AccessCodeDrug = txtAccesscodedrug.Text;
            ExchangeUnit = cmbDrugExchange.Text;
            string Price = txtPrice.Text;
            Drugform = cmbDrugform.Text;

            // Once saved, save is off until the next new drug, and the view is reloaded with it.
            if (drug.AddDrug(LatinDrug, ShortDrug, PersionDrug, AccessCodeDrug, ExchangeUnit, Price, Drugform))
            {
                btnsave.Enabled = false;
                FillDataSetAndView();
                BindFields();
                ShowPosition();
            }
            
        }

        #region/************* بهروز کردن اطلاعات تعریف دارو*********/
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            int position;
            SqlCommand objCommand = new SqlCommand();
            // Refilling creates a new currency manager starting at row 0, so the position is saved
            // here and restored after rebinding, in the search's sort order that the new view gets.
            position = objCurrencyManager.Position;
            string sort = objDataView.Sort;
            objCommand.Connection = objConnection;
            // The WHERE clause matches by the code as loaded, while SET may change that code, so
            // the access code itself can be edited; every row with the old code gets the new
            // values, and Stock is not touched.
            objCommand.CommandText = "UPDATE DrugDefinition SET LatinDrug = @LatinDrug, ShortDrug = @ShortDrug ,PersionDrug=@PersionDrug ," +
                    "AccessCodeDrug=@NewAccessCodeDrug ,ExchangeUnit=@ExchangeUnit ,Price=@Price , DrugForm=@DrugForm WHERE AccessCodeDrug = @AccessCodeDrug";     
            
            objCommand.CommandType = CommandType.Text;

            objCommand.Parameters.AddWithValue("@LatinDrug", txtDrugdefinition.Text);
            objCommand.Parameters.AddWithValue("@ShortDrug", txtShortDefinition.Text);
            objCommand.Parameters.AddWithValue("@PersionDrug", txtPersionDefinition.Text);            
            objCommand.Parameters.AddWithValue("@ExchangeUnit", cmbDrugExchange.Text);
            objCommand.Parameters.AddWithValue("@Price", txtPrice.Text);
            objCommand.Parameters.AddWithValue("@DrugForm", cmbDrugform.Text);
            // The key is the current row's code as it was loaded; the text box gives its new value.
            objCommand.Parameters.AddWithValue("@AccesscodeDrug", ((DataRowView)objCurrencyManager.Current).Row["AccessCodeDrug", DataRowVersion.Original]);
            objCommand.Parameters.AddWithValue("@NewAccessCodeDrug", txtAccesscodedrug.Text);
            try
            {
                // Opened only for this command; finally closes it whether the command succeeds or
                // throws.
                objConnection.Open();
                objCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "خطا");
                // On a database error the method returns before reloading, so the edited values
                // stay in the controls and update stays enabled.
                return;
            }
            finally
            {
                objConnection.Close();
            }
            FillDataSetAndView();
            // The sort is set before binding and before the position is restored, so the saved
            // index is applied in the same order the search used.
            objDataView.Sort = sort;
            BindFields();
            objCurrencyManager.Position = position;
            ShowPosition();
            MessageBox.Show("مشخصات  رکورد به هنگام سازی شد", "ویرایش");
            // Another update needs another successful search.
            btnUpdate.Enabled = false;
        }
        #endregion

        private void txtStock_TextChanged(object sender, EventArgs e)
        {
          
        }
        
    }
}
