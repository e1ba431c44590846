/*
 * Main menu window: each of its three buttons opens one work form modally and disposes it
 * afterwards, and closing the menu ends the application.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void btnDrugdefinition_Click(object sender, EventArgs e)
        {
            FormDrugdefinition frm = new FormDrugdefinition();
            frm.ShowDialog();
            // ShowDialog blocks until the dialog closes, and a dialog closed that way is only
            // hidden, so Dispose releases it here; EachButtonOpensItsForm checks for this.
            frm.Dispose();
        }

        private void btnDrugSelling_Click(object sender, EventArgs e)
        {
            FormDrugSelling frm = new FormDrugSelling();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnSickAddBox_Click(object sender, EventArgs e)
        {
            FormSickAddBox frm = new FormSickAddBox();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// FormUser stays hidden behind this window, so closing it ends the whole application.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
