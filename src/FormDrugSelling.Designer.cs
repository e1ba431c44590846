namespace WindowsFormsApplication1
{
    partial class FormDrugSelling
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSeller = new System.Windows.Forms.Label();
            this.lblAccessCodeDrug = new System.Windows.Forms.Label();
            this.lblAmountBuy = new System.Windows.Forms.Label();
            this.lbltotalBuy = new System.Windows.Forms.Label();
            this.lblFactorNum = new System.Windows.Forms.Label();
            this.lblDateFactor = new System.Windows.Forms.Label();
            this.cmbSeller = new System.Windows.Forms.ComboBox();
            this.txtAccessCodeDrug = new System.Windows.Forms.TextBox();
            this.txtAmountBuy = new System.Windows.Forms.TextBox();
            this.txtTotalbuy = new System.Windows.Forms.TextBox();
            this.txtFactorNum = new System.Windows.Forms.TextBox();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.btnNewDrug = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAccessCodeSell = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnsaveSell = new System.Windows.Forms.Button();
            this.cmbSearchSell = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSearchSell = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearchSell = new System.Windows.Forms.Button();
            this.btnUpdateSell = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSeller
            // 
            this.lblSeller.AutoSize = true;
            this.lblSeller.Location = new System.Drawing.Point(666, 62);
            this.lblSeller.Name = "lblSeller";
            this.lblSeller.Size = new System.Drawing.Size(48, 13);
            this.lblSeller.TabIndex = 0;
            this.lblSeller.Text = "فروشنده";
            // 
            // lblAccessCodeDrug
            // 
            this.lblAccessCodeDrug.AutoSize = true;
            this.lblAccessCodeDrug.Location = new System.Drawing.Point(673, 100);
            this.lblAccessCodeDrug.Name = "lblAccessCodeDrug";
            this.lblAccessCodeDrug.Size = new System.Drawing.Size(41, 13);
            this.lblAccessCodeDrug.TabIndex = 1;
            this.lblAccessCodeDrug.Text = "کد دارو";
            // 
            // lblAmountBuy
            // 
            this.lblAmountBuy.AutoSize = true;
            this.lblAmountBuy.Location = new System.Drawing.Point(660, 135);
            this.lblAmountBuy.Name = "lblAmountBuy";
            this.lblAmountBuy.Size = new System.Drawing.Size(55, 13);
            this.lblAmountBuy.TabIndex = 2;
            this.lblAmountBuy.Text = "میزان خرید";
            // 
            // lbltotalBuy
            // 
            this.lbltotalBuy.AutoSize = true;
            this.lbltotalBuy.Location = new System.Drawing.Point(647, 174);
            this.lbltotalBuy.Name = "lbltotalBuy";
            this.lbltotalBuy.Size = new System.Drawing.Size(67, 13);
            this.lbltotalBuy.TabIndex = 3;
            this.lbltotalBuy.Text = "مبلغ کل خرید";
            // 
            // lblFactorNum
            // 
            this.lblFactorNum.AutoSize = true;
            this.lblFactorNum.Location = new System.Drawing.Point(643, 209);
            this.lblFactorNum.Name = "lblFactorNum";
            this.lblFactorNum.Size = new System.Drawing.Size(71, 13);
            this.lblFactorNum.TabIndex = 4;
            this.lblFactorNum.Text = "شماره فاکتور";
            // 
            // lblDateFactor
            // 
            this.lblDateFactor.AutoSize = true;
            this.lblDateFactor.Location = new System.Drawing.Point(648, 243);
            this.lblDateFactor.Name = "lblDateFactor";
            this.lblDateFactor.Size = new System.Drawing.Size(67, 13);
            this.lblDateFactor.TabIndex = 5;
            this.lblDateFactor.Text = "تاریخ فاکتور";
            // 
            // cmbSeller
            // 
            this.cmbSeller.FormattingEnabled = true;
            this.cmbSeller.Items.AddRange(new object[] {
            "داروپخش ",
            "پخش رازی",
            "پخش البرز",
            "پخش بابک ",
            "پخش هجرت"});
            this.cmbSeller.Location = new System.Drawing.Point(473, 59);
            this.cmbSeller.Name = "cmbSeller";
            this.cmbSeller.Size = new System.Drawing.Size(164, 21);
            this.cmbSeller.TabIndex = 6;
            this.cmbSeller.SelectedIndexChanged += new System.EventHandler(this.cmbSeller_SelectedIndexChanged);
            // 
            // txtAccessCodeDrug
            // 
            this.txtAccessCodeDrug.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtAccessCodeDrug.Location = new System.Drawing.Point(537, 97);
            this.txtAccessCodeDrug.Name = "txtAccessCodeDrug";
            this.txtAccessCodeDrug.Size = new System.Drawing.Size(100, 20);
            this.txtAccessCodeDrug.TabIndex = 7;
            // 
            // txtAmountBuy
            // 
            this.txtAmountBuy.Location = new System.Drawing.Point(537, 135);
            this.txtAmountBuy.Name = "txtAmountBuy";
            this.txtAmountBuy.Size = new System.Drawing.Size(100, 20);
            this.txtAmountBuy.TabIndex = 8;
            // 
            // txtTotalbuy
            // 
            this.txtTotalbuy.Location = new System.Drawing.Point(537, 167);
            this.txtTotalbuy.Name = "txtTotalbuy";
            this.txtTotalbuy.Size = new System.Drawing.Size(100, 20);
            this.txtTotalbuy.TabIndex = 9;
            // 
            // txtFactorNum
            // 
            this.txtFactorNum.Location = new System.Drawing.Point(537, 202);
            this.txtFactorNum.Name = "txtFactorNum";
            this.txtFactorNum.Size = new System.Drawing.Size(100, 20);
            this.txtFactorNum.TabIndex = 10;
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(537, 236);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(100, 20);
            this.txtDate.TabIndex = 11;
            // 
            // btnNewDrug
            // 
            this.btnNewDrug.Location = new System.Drawing.Point(564, 301);
            this.btnNewDrug.Name = "btnNewDrug";
            this.btnNewDrug.Size = new System.Drawing.Size(105, 52);
            this.btnNewDrug.TabIndex = 12;
            this.btnNewDrug.Text = "خرید جدید";
            this.btnNewDrug.UseVisualStyleBackColor = true;
            this.btnNewDrug.Click += new System.EventHandler(this.btnNewDrug_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(657, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "شماره سند";
            // 
            // txtAccessCodeSell
            // 
            this.txtAccessCodeSell.Location = new System.Drawing.Point(537, 20);
            this.txtAccessCodeSell.Name = "txtAccessCodeSell";
            this.txtAccessCodeSell.Size = new System.Drawing.Size(100, 20);
            this.txtAccessCodeSell.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(496, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "ریال";
            // 
            // btnsaveSell
            // 
            this.btnsaveSell.Location = new System.Drawing.Point(436, 301);
            this.btnsaveSell.Name = "btnsaveSell";
            this.btnsaveSell.Size = new System.Drawing.Size(105, 52);
            this.btnsaveSell.TabIndex = 16;
            this.btnsaveSell.Text = "ذخیره سازی";
            this.btnsaveSell.UseVisualStyleBackColor = true;
            this.btnsaveSell.Click += new System.EventHandler(this.btnsaveSell_Click);
            // 
            // cmbSearchSell
            // 
            this.cmbSearchSell.FormattingEnabled = true;
            this.cmbSearchSell.Items.AddRange(new object[] {
            "شماره سند",
            "نام فروشنده",
            "کد دارو",
            "میزان خرید",
            "مبلغ کل خرید",
            "شماره فاکتور ",
            "تاریخ فاکتور "});
            this.cmbSearchSell.Location = new System.Drawing.Point(35, 201);
            this.cmbSearchSell.Name = "cmbSearchSell";
            this.cmbSearchSell.Size = new System.Drawing.Size(121, 21);
            this.cmbSearchSell.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(183, 204);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "شرایط جستجو را انتخاب کنید";
            // 
            // txtSearchSell
            // 
            this.txtSearchSell.Location = new System.Drawing.Point(35, 236);
            this.txtSearchSell.Name = "txtSearchSell";
            this.txtSearchSell.Size = new System.Drawing.Size(121, 20);
            this.txtSearchSell.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(195, 243);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "مورد جستجو را وارد نمایید";
            // 
            // btnSearchSell
            // 
            this.btnSearchSell.Location = new System.Drawing.Point(35, 301);
            this.btnSearchSell.Name = "btnSearchSell";
            this.btnSearchSell.Size = new System.Drawing.Size(105, 52);
            this.btnSearchSell.TabIndex = 21;
            this.btnSearchSell.Text = "جستجو";
            this.btnSearchSell.UseVisualStyleBackColor = true;
            this.btnSearchSell.Click += new System.EventHandler(this.btnSearchSell_Click);
            // 
            // btnUpdateSell
            // 
            this.btnUpdateSell.Location = new System.Drawing.Point(195, 301);
            this.btnUpdateSell.Name = "btnUpdateSell";
            this.btnUpdateSell.Size = new System.Drawing.Size(105, 52);
            this.btnUpdateSell.TabIndex = 22;
            this.btnUpdateSell.Text = "ذخیره اطلاعات جدید";
            this.btnUpdateSell.UseVisualStyleBackColor = true;
            this.btnUpdateSell.Click += new System.EventHandler(this.btnUpdateSell_Click);
            // 
            // FormDrugSelling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 501);
            this.Controls.Add(this.btnUpdateSell);
            this.Controls.Add(this.btnSearchSell);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSearchSell);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbSearchSell);
            this.Controls.Add(this.btnsaveSell);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAccessCodeSell);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnNewDrug);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.txtFactorNum);
            this.Controls.Add(this.txtTotalbuy);
            this.Controls.Add(this.txtAmountBuy);
            this.Controls.Add(this.txtAccessCodeDrug);
            this.Controls.Add(this.cmbSeller);
            this.Controls.Add(this.lblDateFactor);
            this.Controls.Add(this.lblFactorNum);
            this.Controls.Add(this.lbltotalBuy);
            this.Controls.Add(this.lblAmountBuy);
            this.Controls.Add(this.lblAccessCodeDrug);
            this.Controls.Add(this.lblSeller);
            this.Name = "FormDrugSelling";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "خرید دارو";
            this.Load += new System.EventHandler(this.FormDrugSelling_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.SqlClient.SqlConnection objSellConnection;
        private System.Data.SqlClient.SqlDataAdapter objSellDataAdapter;
        private System.Data.DataSet objSellDataSet;
        private System.Data.DataView objSellDataView;
        private System.Windows.Forms.CurrencyManager objSellCurrencyManager;

        private void FillSellDataSetAndView()
        {
            objSellDataSet = new System.Data.DataSet();
              objSellDataAdapter.Fill(objSellDataSet, "DrugSelling");
              objSellDataView = new System.Data.DataView(
                  objSellDataSet.Tables["DrugSelling"]);
              objSellCurrencyManager = (System.Windows.Forms.CurrencyManager)
                  this.BindingContext[objSellDataView];
         }

        private void BindSellFields()
         {
             cmbSeller.DataBindings.Clear();
             txtAccessCodeDrug.DataBindings.Clear();
             txtAmountBuy.DataBindings.Clear();
             txtFactorNum.DataBindings.Clear();
             txtDate.DataBindings.Clear();
             txtTotalbuy.DataBindings.Clear();
             txtAccessCodeSell.DataBindings.Clear();

            cmbSeller.DataBindings.Add("Text", objSellDataView, "DrugSeller");
            txtAccessCodeDrug.DataBindings.Add("Text", objSellDataView, "AccessCodeDrug");
            txtTotalbuy.DataBindings.Add("Text", objSellDataView, "DrugTotalBuy");
            txtFactorNum.DataBindings.Add("Text", objSellDataView, "DrugFactorNum");
            txtDate.DataBindings.Add("Text", objSellDataView, "DrugFactorDate");
            txtAmountBuy.DataBindings.Add("Text", objSellDataView, "DrugBuyAmount");
            txtAccessCodeSell.DataBindings.Add("Text", objSellDataView, "AccessCodeSell");

         }

       
       
        private System.Windows.Forms.Label lblSeller;
        private System.Windows.Forms.Label lblAccessCodeDrug;
        private System.Windows.Forms.Label lblAmountBuy;
        private System.Windows.Forms.Label lbltotalBuy;
        private System.Windows.Forms.Label lblFactorNum;
        private System.Windows.Forms.Label lblDateFactor;
        private System.Windows.Forms.ComboBox cmbSeller;
        private System.Windows.Forms.TextBox txtAccessCodeDrug;
        private System.Windows.Forms.TextBox txtAmountBuy;
        private System.Windows.Forms.TextBox txtTotalbuy;
        private System.Windows.Forms.TextBox txtFactorNum;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.Button btnNewDrug;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAccessCodeSell;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnsaveSell;
        private System.Windows.Forms.ComboBox cmbSearchSell;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSearchSell;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSearchSell;
        private System.Data.DataSet objDataSet = new System.Data.DataSet();
        private System.Windows.Forms.Button btnUpdateSell;

    }
}
