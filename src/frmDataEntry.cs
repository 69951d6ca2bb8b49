using System;
using System.Windows.Forms;

namespace BloodBank
{
    /// <summary>
    /// Base of the data-entry forms: a header, two rules, and Save / Cancel buttons that the
    /// derived forms place and wire up.
    /// </summary>
    public partial class frmDataEntry : Form
    {
        protected bool isClosing = false;

        public frmDataEntry()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
