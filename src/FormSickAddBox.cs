/*
 * Records patients who receive a drug and deducts the dispensed amount from stock, across two SQL
 * Server tables. On load the DrugSick rows fill a DataView that is bound to the nine input
 * controls, so the view's CurrencyManager picks the row they show. Saving checks the quantity,
 * lowers the drug's Stock through UpdateDrugDefinition, passes the typed values to the sick
 * object, then refills and rebinds. Searching sorts the view by a chosen column and moves to the
 * match, which enables an UPDATE keyed on the row's loaded national code. FillSickDataSetAndView
 * must run before BindSickFields, since binding uses whatever view the field holds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace WindowsFormsApplication1
{
   public  class FormSickAddBox : System.Windows.Forms.Form
    {

       /// <summary>
       /// Its AddSick takes the nine typed values as strings and returns a bool; only true makes
       /// btnSaveSick reload and rebind the patient view.
       /// </summary>
       DrugSick sick = new DrugSick();

       /// <summary>
       /// Column names here must match the names used in BindSickFields and the search sorts, since
       /// binding and sorting go by name.
       /// </summary>
       const string _CommandText = "SELECT SickMeliCode,SickFName,SickLName,SickSex,SickYear,SickPolicyType,SickPolicyNum,AccessCodeDrug,SickNumDrug FROM DrugSick";
       /// <summary>
       /// Points at the local default SQL Server instance and the Drug database with Windows
       /// integrated authentication, and is shared by both connections.
       /// </summary>
       const string _ConnectionString = "server=(local);database=Drug;Integrated Security=True";
       /// <summary>
       /// Fields named Sick serve the DrugSick patient table; the plain-named ones serve the
       /// DrugDefinition drug table. Each table has its own connection and adapter.
       /// </summary>
       SqlConnection objConnection;
       SqlConnection objSickConnection;
       SqlDataAdapter objSickDataAdapter;
       SqlDataAdapter objDataAdapter;

       /// <summary>
       /// Each table gets its own DataSet, DataView and CurrencyManager, and every Fill...AndView
       /// call replaces all three rather than reusing them.
       /// </summary>
       DataSet objDataSet;
       DataSet objSickDataSet;
       DataView objSickDataView;
       DataView objDataView;

       /// <summary>
       /// Tracks the current row of objSickDataView for the controls bound to it, so setting
       /// Position moves all nine boxes together.
       /// </summary>
       private CurrencyManager objSickCurrencyManager;
       private CurrencyManager objCurrencyManager;

        /// <summary>
        /// Only builds the connections and adapters, and no query runs until Load. During Fill the
        /// adapters open a closed connection and close it again.
        /// </summary>
        public FormSickAddBox()
        {

            objSickConnection = new SqlConnection(_ConnectionString);
            objSickDataAdapter = new SqlDataAdapter(_CommandText, objSickConnection);

            objConnection = new SqlConnection(_ConnectionString);
            objDataAdapter = new SqlDataAdapter("SELECT LatinDrug,ShortDrug,PersionDrug,AccessCodeDrug,ExchangeUnit,Price,Drugform,Stock FROM DrugDefinition", objConnection);
            InitializeComponent();

        
        }
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMeliCode;
        private System.Windows.Forms.TextBox txtNameSick;
        private System.Windows.Forms.TextBox txtFamilSick;
        private System.Windows.Forms.TextBox txtSickYear;
        private System.Windows.Forms.TextBox txtPolicyNum;
        private System.Windows.Forms.Button btnNewSick;
        private System.Windows.Forms.ComboBox cmbSickType;
        private System.Windows.Forms.ComboBox cmbTypePolicy;
        private System.Windows.Forms.Button btnSaveSick;
        private System.Windows.Forms.ComboBox cmbSearchSick;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSearchSick;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnSearchSick;
        private System.Windows.Forms.Button btnUpdteSick;
        private System.Windows.Forms.Label label10;
        private TextBox txtAccessCodeDrug;
        private Label label11;
        private TextBox txtNumberDrug;
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion


        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Lays out a right-to-left form. The items of cmbSearchSick are listed in the order that
		/// btnSearchSick's switch maps SelectedIndex to columns, so reordering them changes which
		/// column is searched.
		/// </summary>
		private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            txtMeliCode = new System.Windows.Forms.TextBox();
            txtNameSick = new System.Windows.Forms.TextBox();
            txtFamilSick = new System.Windows.Forms.TextBox();
            txtSickYear = new System.Windows.Forms.TextBox();
            txtPolicyNum = new System.Windows.Forms.TextBox();
            btnNewSick = new System.Windows.Forms.Button();
            cmbSickType = new System.Windows.Forms.ComboBox();
            cmbTypePolicy = new System.Windows.Forms.ComboBox();
            btnSaveSick = new System.Windows.Forms.Button();
            cmbSearchSick = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            txtSearchSick = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            btnSearchSick = new System.Windows.Forms.Button();
            btnUpdteSick = new System.Windows.Forms.Button();
            label10 = new System.Windows.Forms.Label();
            txtAccessCodeDrug = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            txtNumberDrug = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(747, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "کد ملی بیمار";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(747, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "نام بیمار";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(724, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "نام خانوادگی بیمار ";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(752, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "جنس بیمار";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(350, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "سن بیمار";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(353, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "نوع بیمه";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(345, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "شماره بیمه";
            // 
            // txtMeliCode
            // 
            this.txtMeliCode.Location = new System.Drawing.Point(618, 9);
            this.txtMeliCode.Name = "txtMeliCode";
            this.txtMeliCode.Size = new System.Drawing.Size(100, 20);
            this.txtMeliCode.TabIndex = 7;
            // 
            // txtNameSick
            // 
            this.txtNameSick.Location = new System.Drawing.Point(618, 43);
            this.txtNameSick.Name = "txtNameSick";
            this.txtNameSick.Size = new System.Drawing.Size(100, 20);
            this.txtNameSick.TabIndex = 8;
            // 
            // txtFamilSick
            // 
            this.txtFamilSick.Location = new System.Drawing.Point(618, 78);
            this.txtFamilSick.Name = "txtFamilSick";
            this.txtFamilSick.Size = new System.Drawing.Size(100, 20);
            this.txtFamilSick.TabIndex = 9;
            // 
            // txtSickYear
            // 
            this.txtSickYear.Location = new System.Drawing.Point(217, 9);
            this.txtSickYear.Name = "txtSickYear";
            this.txtSickYear.Size = new System.Drawing.Size(100, 20);
            this.txtSickYear.TabIndex = 10;
            // 
            // txtPolicyNum
            // 
            this.txtPolicyNum.Location = new System.Drawing.Point(216, 77);
            this.txtPolicyNum.Name = "txtPolicyNum";
            this.txtPolicyNum.Size = new System.Drawing.Size(100, 20);
            this.txtPolicyNum.TabIndex = 11;
            // 
            // btnNewSick
            // 
            this.btnNewSick.Location = new System.Drawing.Point(691, 334);
            this.btnNewSick.Name = "btnNewSick";
            this.btnNewSick.Size = new System.Drawing.Size(98, 52);
            this.btnNewSick.TabIndex = 14;
            this.btnNewSick.Text = "بیمار جدید";
            this.btnNewSick.UseVisualStyleBackColor = true;
            this.btnNewSick.Click += new System.EventHandler(this.btnNewSick_Click);
            // 
            // cmbSickType
            // 
            this.cmbSickType.FormattingEnabled = true;
            this.cmbSickType.Items.AddRange(new object[] {
            "مرد",
            "زن"});
            this.cmbSickType.Location = new System.Drawing.Point(597, 112);
            this.cmbSickType.Name = "cmbSickType";
            this.cmbSickType.Size = new System.Drawing.Size(121, 21);
            this.cmbSickType.TabIndex = 15;
            // 
            // cmbTypePolicy
            // 
            this.cmbTypePolicy.FormattingEnabled = true;
            this.cmbTypePolicy.Items.AddRange(new object[] {
            "تامین اجتماعی",
            "خدمات درمانی",
            "نیروهای مسلح",
            "خویش فرما"});
            this.cmbTypePolicy.Location = new System.Drawing.Point(195, 43);
            this.cmbTypePolicy.Name = "cmbTypePolicy";
            this.cmbTypePolicy.Size = new System.Drawing.Size(121, 21);
            this.cmbTypePolicy.TabIndex = 16;
            // 
            // btnSaveSick
            // 
            this.btnSaveSick.Location = new System.Drawing.Point(564, 334);
            this.btnSaveSick.Name = "btnSaveSick";
            this.btnSaveSick.Size = new System.Drawing.Size(98, 52);
            this.btnSaveSick.TabIndex = 17;
            this.btnSaveSick.Text = "ذخیره سازی";
            this.btnSaveSick.UseVisualStyleBackColor = true;
            this.btnSaveSick.Click += new System.EventHandler(this.btnSaveSick_Click);
            // 
            // cmbSearchSick
            // 
            this.cmbSearchSick.FormattingEnabled = true;
            this.cmbSearchSick.Items.AddRange(new object[] {
            "کد ملی بیمار",
            "نام بیمار",
            "نام خانوادگی بیمار",
            "جنس بیمار",
            "سن بیمار",
            "نوع بیمه ",
            "شماره بیمه"});
            this.cmbSearchSick.Location = new System.Drawing.Point(36, 267);
            this.cmbSearchSick.Name = "cmbSearchSick";
            this.cmbSearchSick.Size = new System.Drawing.Size(131, 21);
            this.cmbSearchSick.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(192, 270);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(127, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "شرایط جستجو را وارد کنید";
            // 
            // txtSearchSick
            // 
            this.txtSearchSick.Location = new System.Drawing.Point(36, 300);
            this.txtSearchSick.Name = "txtSearchSick";
            this.txtSearchSick.Size = new System.Drawing.Size(131, 20);
            this.txtSearchSick.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(196, 307);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(123, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "مورد جستجو را وارد کنید ";
            // 
            // btnSearchSick
            // 
            this.btnSearchSick.Location = new System.Drawing.Point(36, 362);
            this.btnSearchSick.Name = "btnSearchSick";
            this.btnSearchSick.Size = new System.Drawing.Size(98, 52);
            this.btnSearchSick.TabIndex = 22;
            this.btnSearchSick.Text = "جستجو";
            this.btnSearchSick.UseVisualStyleBackColor = true;
            this.btnSearchSick.Click += new System.EventHandler(this.btnSearchSick_Click);
            // 
            // btnUpdteSick
            // 
            this.btnUpdteSick.Location = new System.Drawing.Point(170, 362);
            this.btnUpdteSick.Name = "btnUpdteSick";
            this.btnUpdteSick.Size = new System.Drawing.Size(98, 52);
            this.btnUpdteSick.TabIndex = 23;
            this.btnUpdteSick.Text = "ذخیره اطلاعات جدید";
            this.btnUpdteSick.UseVisualStyleBackColor = true;
            this.btnUpdteSick.Click += new System.EventHandler(this.btnUpdteSick_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(316, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(103, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "شماره دسترسی دارو";
            // 
            // txtAccessCodeDrug
            // 
            this.txtAccessCodeDrug.Location = new System.Drawing.Point(201, 109);
            this.txtAccessCodeDrug.Name = "txtAccessCodeDrug";
            this.txtAccessCodeDrug.Size = new System.Drawing.Size(100, 20);
            this.txtAccessCodeDrug.TabIndex = 25;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(353, 150);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "تعداد دارو";
            // 
            // txtNumberDrug
            // 
            this.txtNumberDrug.Location = new System.Drawing.Point(216, 145);
            this.txtNumberDrug.Name = "txtNumberDrug";
            this.txtNumberDrug.Size = new System.Drawing.Size(100, 20);
            this.txtNumberDrug.TabIndex = 27;
            // 
            // FormSickAddBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 477);
            this.Controls.Add(this.txtNumberDrug);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtAccessCodeDrug);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnUpdteSick);
            this.Controls.Add(this.btnSearchSick);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtSearchSick);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbSearchSick);
            this.Controls.Add(this.btnSaveSick);
            this.Controls.Add(this.cmbTypePolicy);
            this.Controls.Add(this.cmbSickType);
            this.Controls.Add(this.btnNewSick);
            this.Controls.Add(this.txtPolicyNum);
            this.Controls.Add(this.txtSickYear);
            this.Controls.Add(this.txtFamilSick);
            this.Controls.Add(this.txtNameSick);
            this.Controls.Add(this.txtMeliCode);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FormSickAddBox";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "فروش دارو";
            this.Load += new System.EventHandler(this.FormSickAddBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// Builds a fresh DataSet and view on every call, so any controls bound to the old view
        /// keep showing it until BindSickFields runs again.
        /// </summary>
        void FillSickDataSetAndView()
        {

            objSickDataSet = new DataSet();
            objSickDataAdapter.Fill(objSickDataSet, "DrugSick");
            objSickDataView = new DataView(objSickDataSet.Tables["DrugSick"]);
            // BindingContext hands back one CurrencyManager per data source, so this new view gets
            // a new manager. It is the same manager the controls will use once BindSickFields
            // binds them to this view.
            objSickCurrencyManager = (System.Windows.Forms.CurrencyManager)this.BindingContext[objSickDataView];
        }

        /// <summary>
        /// Rebinds the nine patient controls to the current objSickDataView. Each Clear is needed
        /// because adding a second binding to the same Text property throws, and it also drops the
        /// binding to any older view.
        /// </summary>
        void BindSickFields()
        {

            txtMeliCode.DataBindings.Clear();
            txtNameSick.DataBindings.Clear();
            txtFamilSick.DataBindings.Clear();
            cmbSickType.DataBindings.Clear();
            txtSickYear.DataBindings.Clear();
            cmbTypePolicy.DataBindings.Clear();
            txtPolicyNum.DataBindings.Clear();
            txtAccessCodeDrug.DataBindings.Clear();
            txtNumberDrug.DataBindings.Clear();


            txtMeliCode.DataBindings.Add("Text", objSickDataView, "SickMeliCode");
            txtNameSick.DataBindings.Add("Text", objSickDataView, "SickFName");
            txtFamilSick.DataBindings.Add("Text", objSickDataView, "SickLName");
            cmbSickType.DataBindings.Add("Text", objSickDataView, "SickSex");
            txtSickYear.DataBindings.Add("Text", objSickDataView, "SickYear");
            cmbTypePolicy.DataBindings.Add("Text", objSickDataView, "SickPolicyType");
            txtPolicyNum.DataBindings.Add("Text", objSickDataView, "SickPolicyNum");
            txtAccessCodeDrug.DataBindings.Add("Text", objSickDataView, "AccessCodeDrug");
            txtNumberDrug.DataBindings.Add("Text", objSickDataView, "SickNumDrug");
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empties the inputs for a new entry and enables saving, which Load disables, as does each
        /// save that gets past the stock check.
        /// </summary>
        private void btnNewSick_Click(object sender, EventArgs e)
        {
            Cleantxt();
            btnSaveSick.Enabled = true;

        }

        /// <summary>
        /// Sets to empty text the same nine controls that BindSickFields binds.
        /// </summary>
        public void Cleantxt()
        {

            txtMeliCode.Text = "";
            txtNameSick.Text = "";
            txtFamilSick.Text = "";
            cmbSickType.Text = "";
            txtSickYear.Text = "";
            cmbTypePolicy.Text = "";
            txtPolicyNum.Text = "";
            txtAccessCodeDrug.Text = "";
            txtNumberDrug.Text ="";
        }
        private void cmbSickType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbTypePolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Saves a new patient row. The quantity must parse as an int, stock is lowered first, and
        /// the patient values are passed on only when that succeeds.
        /// </summary>
        private void btnSaveSick_Click(object sender, EventArgs e)
        {
            string SickMeliCode = txtMeliCode.Text;
            string SickFName = txtNameSick.Text;
            string SickLName = txtFamilSick.Text;
            string SickSex = cmbSickType.Text;
            string SickYear = txtSickYear.Text;
            string SickPolicyType = cmbTypePolicy.Text;
            string SickPolicyNum = txtPolicyNum.Text;
            string AccesscodeDrug = txtAccessCodeDrug.Text;
            string SickNumDrug = txtNumberDrug.Text;

            // Only the quantity is validated, and the other eight values go on as typed. A failed
            // parse leaves both the stock and the save button untouched.
            if (!int.TryParse(SickNumDrug, out _))
            {
                MessageBox.Show("تعداد دارو باید عدد باشد", "خطا");
                return;
            }

            // A quantity over the stock is refused, and then nothing changes. A saved row is
            // shown in the reloaded view.
            if (!UpdateDrugDefinition())
                return;
            // AddSick receives the strings taken before UpdateDrugDefinition ran, so that method's
            // temporary rebinding of the quantity box does not change them.
            if (sick.AddSick(SickMeliCode, SickFName, SickLName, SickSex, SickYear, SickPolicyType, SickPolicyNum, AccesscodeDrug, SickNumDrug))
            {
                FillSickDataSetAndView();
                BindSickFields();
            }

            // Reached whether AddSick returned true or false, so another save needs New first. A
            // refused stock check returns earlier and leaves the button enabled.
            btnSaveSick.Enabled = false;

        
        }

        /// <summary>
        /// Both buttons start disabled: save waits for New, and update waits for a successful
        /// search. Filling comes before binding so the controls attach to a loaded view.
        /// </summary>
        private void FormSickAddBox_Load(object sender, EventArgs e)
        {
            btnSaveSick.Enabled = false;
            FillSickDataSetAndView();
            BindSickFields();
            btnUpdteSick.Enabled = false;
        }

        /// <summary>
        /// Sorts the view by the column chosen in cmbSearchSick and uses DataView.Find for an exact
        /// match on the typed text.
        /// </summary>
        private void btnSearchSick_Click(object sender, EventArgs e)
        {
            
            switch (cmbSearchSick.SelectedIndex)
            {
                case 0: objSickDataView.Sort = "SickMeliCode"; break;
                case 1: objSickDataView.Sort = "SickFname"; break;
                case 2: objSickDataView.Sort = "SickLname"; break;
                case 3: objSickDataView.Sort = "SickSex"; break;
                case 4: objSickDataView.Sort = "SickYear"; break;
                case 5: objSickDataView.Sort = "SickPolicyType"; break;
                case 6: objSickDataView.Sort = "SickPolicyNum"; break;
                case 7: objSickDataView.Sort = "AccessCodeDrug"; break;
                case 8: objSickDataView.Sort = "SickNumDrug"; break;
            }
            int intIndex = -1;
            // Find searches only the Sort column, so the criterion must be applied first. With
            // nothing selected, the earlier Sort stays in effect; with none yet, one is asked for.
            if (objSickDataView.Sort == "")
            {
                MessageBox.Show("شرایط جستجو را وارد کنید", "جستجو");
                return;
            }
            // Find returns the row's index in the sorted view, for example 2 when the match is the
            // third row in sort order. That index is also the CurrencyManager position, because
            // the controls are bound to this same view.
            intIndex = objSickDataView.Find(txtSearchSick.Text);
            if (intIndex == -1)
            {

                MessageBox.Show("رکوردی با مشخصات فوق پیدا نشد", "جستجو");

            }
            else
            {
                MessageBox.Show("رکورد مورد نطر پیدا شد", "جستجو");
                // Moving the position shows the found row in every bound control. The cleared
                // search boxes and the enabled update button then leave the form ready to edit
                // that row.
                objSickCurrencyManager.Position = intIndex;
                cmbSearchSick.Text = "";
                txtSearchSick.Text = "";
                btnUpdteSick.Enabled = true;
            }
        }
        /// <summary>
        /// Writes the edited values of the current row straight to DrugSick with a parameterized
        /// UPDATE, then reloads so the form reflects the database.
        /// </summary>
        private void btnUpdteSick_Click(object sender, EventArgs e)
        {
            

            int intPosition;
            SqlCommand objCommand = new SqlCommand();
            
            // Position and Sort are saved because the refills below build a new view, which starts
            // unsorted and has its own manager.
            intPosition = objSickCurrencyManager.Position;
            string sort = objSickDataView.Sort;
            // The Original version keeps the national code as loaded, even if editing the bound
            // box has already pushed a new code into the row, so the WHERE clause still finds the
            // stored row.
            object meliCode = ((DataRowView)objSickCurrencyManager.Current).Row["SickMeliCode", DataRowVersion.Original];
            
            objCommand.Connection = objSickConnection;
            // The row changed is the one whose national code was loaded, and the text box gives
            // its new code.
            objCommand.CommandText = "UPDATE DrugSick SET SickMeliCode=@NewSickMeliCode" +
                                  " ,SickFName=@SickFName" +
                                  ",SickLName=@SickLName" +
                                  ",SickSex=@SickSex" +
                                  ",SickYear=@SickYear" +
                                  ",SickPolicyType=@SickPolicyType" +
                                  ",SickPolicyNum=@SickPolicyNum" +
                                  ",AccessCodeDrug=@AccessCodeDrug"+
                                  ",SickNumDrug=@SickNumDrug "+ 
                                  " WHERE SickMeliCode=@SickMeliCode ";

            objCommand.CommandType = CommandType.Text;
            // This refill replaces the view while the controls stay bound to the previous one
            // until BindSickFields, so the text boxes still hold the edited values read below.
            FillSickDataSetAndView();

            // Parameters are matched by name, so their order need not follow the SQL text. Every
            // value is sent as the string in its control.
            objCommand.Parameters.AddWithValue("@SickMeliCode", meliCode);
            objCommand.Parameters.AddWithValue("@NewSickMeliCode", txtMeliCode.Text);
            objCommand.Parameters.AddWithValue("@SickFname", txtNameSick.Text);
            objCommand.Parameters.AddWithValue("@SickLname", txtFamilSick.Text);
            objCommand.Parameters.AddWithValue("@SickSex", cmbSickType.Text);
            objCommand.Parameters.AddWithValue("@SickYear", txtSickYear.Text);
            objCommand.Parameters.AddWithValue("@SickPolicyType", cmbTypePolicy.Text);
            objCommand.Parameters.AddWithValue("@SickPolicyNum", txtPolicyNum.Text);
            objCommand.Parameters.AddWithValue("@AccessCodeDrug", txtAccessCodeDrug.Text);
            objCommand.Parameters.AddWithValue("@SickNumDrug", txtNumberDrug.Text);


            // On a SqlException the message is shown and the method returns without reloading. The
            // finally block closes the connection in both cases.
            try
            {
                objSickConnection.Open();
                objCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "خطا");
                return;
            }
            finally
            {
                objSickConnection.Close();
            }
            // The view is reloaded, with the search's Sort, and rebound so the form shows what the
            // database now holds.
            FillSickDataSetAndView();
            // The saved Sort is applied before rebinding and restoring the position, so the index
            // points into the same ordering as before. The row shown is the same one when the edit
            // did not change its sort value.
            objSickDataView.Sort = sort;
            BindSickFields();
            objSickCurrencyManager.Position = intPosition;
            MessageBox.Show("مشخصات  رکورد به هنگام سازی شد", "ویرایش");
       
        }

        /// <summary>
        /// Deducts the typed quantity from the Stock of the drug whose AccessCodeDrug is typed,
        /// reading Stock through a temporary binding of txtNumberDrug. Returns false only when the
        /// quantity exceeds stock, and a SqlException from the UPDATE is not caught here.
        /// </summary>
        public bool UpdateDrugDefinition()
        {
            SqlCommand cmdUpdate = new SqlCommand();

            
            cmdUpdate.Connection = objConnection;
            cmdUpdate.CommandText = "UPDATE DrugDefinition SET AccessCodeDrug=@AccessCodeDrug , Stock=@Stock" +
                                     " WHERE AccessCodeDrug = @AccessCodeDrug ";

            cmdUpdate.CommandType = CommandType.Text;
            // The typed quantity is kept in old_num while the box is temporarily bound to the
            // drug view's Stock column.
            string old_num = txtNumberDrug.Text;
            txtNumberDrug.Text = "";
            // Builds a fresh drug DataSet and view on each call, so Stock reflects the database at
            // this moment.
            FillDataSetAndView();
            // The view is moved to the typed drug, so the Stock read below is that drug's.
            objDataView.Sort = "AccessCodeDrug";
            int drugPosition = objDataView.Find(txtAccessCodeDrug.Text);
            if (drugPosition != -1)
                objCurrencyManager.Position = drugPosition;
            txtNumberDrug.DataBindings.Clear();
            // The binding writes the current drug row's Stock into the box's Text, which int.Parse
            // reads next.
            txtNumberDrug.DataBindings.Add("Text", objDataView, "Stock");
            // This is the stock left after dispensing. For example, Stock 50 with 8 typed gives
            // 42, which is written back. A drug that is not there has no stock.
            int inventory = (drugPosition == -1 ? 0 : int.Parse(txtNumberDrug.Text)) - int.Parse(old_num);
                // Zero or less means the amount meets or exceeds stock, so the box is set to 0 and
                // staff are warned. Less than zero is not dispensed.
                if (inventory <= 0)
                {
                    txtNumberDrug.Text = "0";
                    MessageBox.Show("دارویی با این شماره دسترسی در دپارتمان داروخانه موجودی ندارد", "داروخانه");

                }
                // The typed quantity is put back into the box, bound again to the patient view,
                // after the stock read.
                txtNumberDrug.DataBindings.Clear();
                txtNumberDrug.DataBindings.Add("Text", objSickDataView, "SickNumDrug");
                txtNumberDrug.Text = old_num;
                // Exactly zero still goes on: Stock 8 with 8 typed shows the warning, then writes
                // Stock 0 and returns true.
                if (inventory < 0)
                    return false;

                cmdUpdate.Parameters.AddWithValue("@Stock", inventory);
                // AccessCodeDrug is set to its own value, so only Stock changes for that drug.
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
            return true;
        }
        /// <summary>
        /// Does for DrugDefinition what FillSickDataSetAndView does for patients, replacing
        /// objDataSet, objDataView and objCurrencyManager on each call.
        /// </summary>
        void FillDataSetAndView()
        {

            objDataSet = new DataSet();
            objDataAdapter.Fill(objDataSet, "DrugDefinition");                 //جدول مورد نظر را در اختیار دیتا سات قرار می دهد
            objDataView = new DataView(objDataSet.Tables["DrugDefinition"]);   //جدول مورد نظر را در اختیار نمایشگر دیتا قرار می دهد
            objCurrencyManager = (CurrencyManager)this.BindingContext[objDataView];  //جدول مورد نظر را در اختیار مدیریت گر قرار میدهد
        }
    }
}
