/*
 * Each button opens a modal frmManageRecord for one table, passing its title, table name and the
 * add, view and update openers of that table's data-entry form.
 */
using System;
using System.Windows.Forms;

namespace BloodBank
{
    /// <summary>
    /// The main window: one entry per list of records.
    /// </summary>
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void btnBottleMaster_Click(object sender, EventArgs e)
        {
            // Passing this as owner blocks the main window until the list closes.
            new frmManageRecord("Blood Donations", "BottleMaster", BottleMaster.showAs_Add, BottleMaster.showAs_View, BottleMaster.showAs_Update).ShowDialog(this);
        }

        private void btnDoctorMaster_Click(object sender, EventArgs e)
        {
            new frmManageRecord("Doctors", "DoctorMaster", DoctorMaster.showAs_Add, DoctorMaster.showAs_View, DoctorMaster.showAs_Update).ShowDialog(this);
        }

        private void btnPatientMaster_Click(object sender, EventArgs e)
        {
            // The table name also forms the list's select statement, so it must match the database
            // table.
            new frmManageRecord("Patients", "PatientMaster", PatientsMaster.showAs_Add, PatientsMaster.showAs_View, PatientsMaster.showAs_Update).ShowDialog(this);
        }
    }
}
