namespace WindowsFormsApplication1
{
    partial class Form1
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
            this.btnDrugdefinition = new System.Windows.Forms.Button();
            this.btnDrugSelling = new System.Windows.Forms.Button();
            this.btnSickAddBox = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnDrugdefinition
            // 
            this.btnDrugdefinition.Location = new System.Drawing.Point(100, 40);
            this.btnDrugdefinition.Name = "btnDrugdefinition";
            this.btnDrugdefinition.Size = new System.Drawing.Size(200, 30);
            this.btnDrugdefinition.TabIndex = 0;
            this.btnDrugdefinition.Text = "تعریف داروی جدید";
            this.btnDrugdefinition.UseVisualStyleBackColor = true;
            this.btnDrugdefinition.Click += new System.EventHandler(this.btnDrugdefinition_Click);
            // 
            // btnDrugSelling
            // 
            this.btnDrugSelling.Location = new System.Drawing.Point(100, 90);
            this.btnDrugSelling.Name = "btnDrugSelling";
            this.btnDrugSelling.Size = new System.Drawing.Size(200, 30);
            this.btnDrugSelling.TabIndex = 1;
            this.btnDrugSelling.Text = "خرید دارو";
            this.btnDrugSelling.UseVisualStyleBackColor = true;
            this.btnDrugSelling.Click += new System.EventHandler(this.btnDrugSelling_Click);
            // 
            // btnSickAddBox
            // 
            this.btnSickAddBox.Location = new System.Drawing.Point(100, 140);
            this.btnSickAddBox.Name = "btnSickAddBox";
            this.btnSickAddBox.Size = new System.Drawing.Size(200, 30);
            this.btnSickAddBox.TabIndex = 2;
            this.btnSickAddBox.Text = "فروش دارو";
            this.btnSickAddBox.UseVisualStyleBackColor = true;
            this.btnSickAddBox.Click += new System.EventHandler(this.btnSickAddBox_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 220);
            this.Controls.Add(this.btnSickAddBox);
            this.Controls.Add(this.btnDrugSelling);
            this.Controls.Add(this.btnDrugdefinition);
            this.Name = "Form1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "داروخانه";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnDrugdefinition;
        private System.Windows.Forms.Button btnDrugSelling;
        private System.Windows.Forms.Button btnSickAddBox;
    }
}
