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

        /// <summary>
        /// Hiding a modal form ends its dialog, as on Windows; Mono would keep the hidden dialog
        /// running (PatientsMaster hides itself to show the certificate). A hidden form also lets go
        /// of the forms it owns (Mono keeps answered message boxes there), so that no finalizer at
        /// exit lays it out again after its fonts are gone.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible && Modal && DialogResult == DialogResult.None)
                DialogResult = DialogResult.Cancel;
            if (!Visible)
                foreach (Form owned in OwnedForms)
                    owned.Owner = null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
