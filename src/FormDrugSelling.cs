using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace WindowsFormsApplication1
{
    public partial class FormDrugSelling : Form
    {
        /// <summary>
        /// The column list must include every column that BindSellFields binds (DrugSeller,
        /// AccessCodeDrug, DrugTotalBuy, DrugFactorNum, DrugFactorDate, DrugBuyAmount,
        /// AccessCodeSell), or adding those bindings throws.
        /// </summary>
        private const string _CommandText = "SELECT DrugSeller,AccessCodeDrug,DrugTotalBuy,DrugFactorNum,DrugFactorDate,AccessCodeSell,DrugBuyAmount FROM DrugSelling";
        private const string _ConnectionString = "server=(local);database=Drug;Integrated Security=True";

        private SqlConnection objConnection;
        private SqlDataAdapter objDataAdapter;
        private DataView objDataView;
        private CurrencyManager objCurrencyManager;

        /// <summary>
        /// The adapters are built before InitializeComponent so they already exist when the Load
        /// handler fills the purchase view. objSellConnection serves DrugSelling reads, and
        /// objConnection serves DrugDefinition reads and both UPDATE commands.
        /// </summary>
        public FormDrugSelling()
        {

            objSellConnection = new SqlConnection(_ConnectionString);
            objSellDataAdapter = new SqlDataAdapter(_CommandText, objSellConnection);
            objConnection = new SqlConnection(_ConnectionString);
            // AccessCodeDrug is needed here for the sort and Find in UpdateDrugDefinition, and
            // Stock is needed for the temporary binding that reads the current stock.
            objDataAdapter = new SqlDataAdapter("SELECT LatinDrug,ShortDrug,PersionDrug,AccessCodeDrug,ExchangeUnit,Price,Drugform,Stock FROM DrugDefinition", objConnection);
            
            InitializeComponent();
        }

        DrugSell sell = new DrugSell();
        private void btnNewDrug_Click(object sender, EventArgs e)
        {
            Cleantxt();
            btnsaveSell.Enabled = true;
        }
        /// <summary>
        /// Adds the purchased amount to the drug's Stock. For example, buying 20 of a drug with
        /// stock 150 writes 170. The amount is read from txtAmountBuy before that box is rebound to
        /// Stock, so the order of these steps matters.
        /// </summary>
        public void UpdateDrugDefinition()
        {
            SqlCommand cmdUpdate =new SqlCommand (); 
            cmdUpdate.Connection = objConnection;
            // AccessCodeDrug is set to its own value; the parameter mainly selects the row in
            // WHERE.
            cmdUpdate.CommandText = "UPDATE DrugDefinition SET AccessCodeDrug=@AccessCodeDrug , Stock=@Stock WHERE AccessCodeDrug = @AccessCodeDrug ";

            cmdUpdate.CommandType = CommandType.Text;
             string  old_num = txtAmountBuy.Text;
             txtAmountBuy.Text = "";
             FillDataSetAndView();

            objDataView.Sort = "AccessCodeDrug";
            int drugPosition = objDataView.Find(txtAccessCodeDrug.Text);
            if (drugPosition != -1)
                objCurrencyManager.Position = drugPosition;
            
            // From here on, txtAmountBuy shows Stock from the DrugDefinition view until
            // BindSellFields runs again.
            txtAmountBuy.DataBindings.Clear();
            txtAmountBuy.DataBindings.Add("Text",objDataView, "Stock");
            
            // Both texts must parse as int, or int.Parse throws after AddSell has already run. The
            // sum is computed in int before widening, so it must stay within the int range.
            Int64 num =int.Parse( old_num) +int.Parse( txtAmountBuy.Text);
           


            

            cmdUpdate.Parameters.AddWithValue("@Stock",num );
            cmdUpdate.Parameters.AddWithValue("@AccesscodeDrug", txtAccessCodeDrug.Text);
            
            try
            {
                objConnection.Open();
                cmdUpdate.ExecuteNonQuery();
            }
            finally
            {
                objConnection.Close();
            }


        
        }
        /// <summary>
        /// A new DataSet on each call means the view reflects the database at that moment, and
        /// BindingContext gives a new CurrencyManager for the new view.
        /// </summary>
        private void FillDataSetAndView()
        {
            objDataSet = new DataSet();
            objDataAdapter.Fill(objDataSet,"DrugDefinition");

            objDataView = new DataView(objDataSet.Tables["DrugDefinition"]);
            objCurrencyManager = (CurrencyManager)
            this.BindingContext[objDataView];
        }

        public void Cleantxt()
        {
            cmbSeller.Text = "";
            txtAccessCodeDrug.Text = "";
            txtTotalbuy.Text = "";
            txtFactorNum.Text = "";
            txtDate.Text = "";
            txtAmountBuy.Text = "";
            txtAccessCodeSell.Text = "";
        }

        /// <summary>
        /// Save stays disabled until "New purchase" clears the fields, and Update stays disabled
        /// until a search finds a record.
        /// </summary>
        private void FormDrugSelling_Load(object sender, EventArgs e)
        {
            btnsaveSell.Enabled = false;
            
            FillSellDataSetAndView();
            BindSellFields();
            btnUpdateSell.Enabled = false;
        }

        /// <summary>
        /// AddSell must run before UpdateDrugDefinition, which reads txtAmountBuy and
        /// txtAccessCodeDrug and then changes txtAmountBuy. The stock changes only when the
        /// purchase was saved; the reloaded view then holds it, and BindSellFields puts txtAmountBuy
        /// back on DrugBuyAmount.
        /// </summary>
        private void btnsaveSell_Click(object sender, EventArgs e)
        {
            string sellerSell = cmbSeller.Text;
            string accesscodedrugSell = txtAccessCodeDrug.Text;
            string totalbuySell = txtTotalbuy.Text ;
            string factornumSell = txtFactorNum.Text;
            string dateSell = txtDate.Text;
            string accesscodeSell = txtAccessCodeSell.Text;
            string buyAmountSell = txtAmountBuy.Text;

            if (!int.TryParse(buyAmountSell, out _))
            {
                MessageBox.Show("میزان خرید باید عدد باشد", "خطا");
                return;
            }

            if (sell.AddSell(sellerSell,  accesscodedrugSell,  totalbuySell,  factornumSell, dateSell,  accesscodeSell, buyAmountSell))
            {
                UpdateDrugDefinition();
                FillSellDataSetAndView();
                BindSellFields();
                btnsaveSell.Enabled = false;
            }

        }

        //آمادگی انجام عمل جستجو و به روز رسانی اطلاعات و رکورد جستجو شده
        private void btnSearchSell_Click(object sender, EventArgs e)
        {
                int recordFound;
                // The case numbers follow the item order of cmbSearchSell in the designer. With no
                // item selected, Sort keeps its previous value; with none yet, the user is asked to
                // choose a field.
                switch (cmbSearchSell.SelectedIndex)
            {
                case 0: objSellDataView.Sort = "AccessCodeSell";
                    break;
                
                case 1: objSellDataView.Sort = "DrugSeller";
                    break;
                
                case 2: objSellDataView.Sort = "AccessCodeDrug";
                    break;

                case 3: objSellDataView.Sort = "DrugBuyAmount";
                    break;

                case 4: objSellDataView.Sort = "DrugTotalBuy";
                    break;

                case 5: objSellDataView.Sort = "DrugFactorNum";
                    break;

                case 6: objSellDataView.Sort = "DrugFactorDate";
                    break;

            }
                if (objSellDataView.Sort == "")
                {
                    MessageBox.Show("شرایط جستجو را انتخاب کنید", "جستجو");
                    return;
                }
                       
                // Find matches the search text exactly against the sort column and returns -1 when
                // no row matches.
                recordFound = objSellDataView.Find(txtSearchSell.Text);
                if (recordFound == -1)
                {
                    System.Windows.Forms.MessageBox.Show("رکوردی با مشخصات فوق پیدا نشد", "جستجو");

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("رکورد مورد نطر پیدا شد", "جستجو");
                    objSellCurrencyManager.Position = recordFound;

                    cmbSearchSell.Text = "";
                    txtSearchSell.Text = "";

                    // Update is enabled only once a record is positioned.
                    btnUpdateSell.Enabled = true;
                    
                }

        }
        private void btnUpdateSell_Click(object sender, EventArgs e)
        {
            int old_position;

                SqlCommand cmdUpdateSale = new SqlCommand();
                old_position = objSellCurrencyManager.Position;
                string old_sort = objSellDataView.Sort;


                cmdUpdateSale.Connection = objConnection;
                cmdUpdateSale.CommandText = "UPDATE DrugSelling SET DrugSeller=@DrugSeller,AccessCodeDrug=@AccessCodeDrug,DrugTotalBuy=@DrugTotalBuy,DrugFactorNum=@DrugFactorNum,DrugFactorDate=@DrugFactorDate,AccessCodeSell=@NewAccessCodeSell,DrugBuyAmount=@DrugBuyAmount WHERE AccessCodeSell=@AccessCodeSell";
                cmdUpdateSale.CommandType = CommandType.Text;

                cmdUpdateSale.Parameters.AddWithValue("@DrugSeller", cmbSeller.Text);
                cmdUpdateSale.Parameters.AddWithValue("@AccessCodeDrug", txtAccessCodeDrug.Text);
                // The key is the current row's code as it was loaded, and the text box gives its
                // new value.
                cmdUpdateSale.Parameters.AddWithValue("@AccessCodeSell", ((DataRowView)objSellCurrencyManager.Current).Row["AccessCodeSell", DataRowVersion.Original]);
                cmdUpdateSale.Parameters.AddWithValue("@NewAccessCodeSell", txtAccessCodeSell.Text);
                cmdUpdateSale.Parameters.AddWithValue("@DrugTotalBuy", txtTotalbuy.Text);
                cmdUpdateSale.Parameters.AddWithValue("@DrugFactorNum", txtFactorNum.Text);
                cmdUpdateSale.Parameters.AddWithValue("@DrugFactorDate", txtDate.Text);
                cmdUpdateSale.Parameters.AddWithValue("@DrugBuyAmount", txtAmountBuy.Text);


                try
                {
                    objConnection.Open();
                    cmdUpdateSale.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "خطا");
                    return;
                }
                finally
                {
                    objConnection.Close();
                }

                // The reloaded view gets the search's Sort back, so old_position points into the
                // same order.
                FillSellDataSetAndView();
                objSellDataView.Sort = old_sort;
                BindSellFields();
                objSellCurrencyManager.Position = old_position;

                
                MessageBox.Show("مشخصات  رکورد به هنگام سازی شد", "ویرایش");
    }

        /// <summary>
        /// The designer wires this handler, so InitializeComponent needs it to compile.
        /// </summary>
        private void cmbSeller_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
            }
}
