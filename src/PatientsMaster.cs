/*
 * A modal dialog that adds, views or edits one patient record and the blood bottles issued to that
 * patient. The static showAs_Add, showAs_View and showAs_Update methods set the shared dbAction
 * and modRefreshData fields. They build a new form, copy the incoming string array into its
 * controls and show it modally. Choosing a blood group loads that group's available bottles, and
 * the Issue and Remove buttons move "Group#No" strings between the two lists. Save validates the
 * fields, writes PatientMaster, then calls AddPatientBottleMaster to rewrite the bottle links and
 * statuses, calls the refresh delegate and offers to print a certificate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;
using System.Globalization;

namespace BloodBank
{
    public partial class PatientsMaster : frmDataEntry
    {
        /// <summary>
        /// Selects the path in saveData: "I" inserts a new patient and any other value updates one.
        /// Only showAs_Update sets it to "U".
        /// </summary>
        private string TranFlag = "I";
        /// <summary>
        /// Static, so every instance shares it and the latest showAs_ call wins. saveData invokes
        /// it with "Activated!!" once the patient row and its bottle links are written.
        /// </summary>
        private static frmManageRecord.MsgHandler modRefreshData = null;
        /// <summary>
        /// Static mode flag read by btnSave_Click, which saves only for "add" or "update".
        /// showAs_View does not set it, so it keeps the value from the previous dialog.
        /// </summary>
        private static string dbAction;
        /// <summary>
        /// PatientMaster key bound to the last placeholder of the update statement's WHERE clause;
        /// empty while adding.
        /// </summary>
        private string AutoId = "";

        /// <summary>
        /// Each showAs_ entry point builds a new instance, so these lookups run again for every
        /// dialog opened.
        /// </summary>
        public PatientsMaster()
        {
            InitializeComponent();
            // The user cannot type a CCNO; it comes either from the proposal below or from obj[2]
            // when viewing or updating.
            txtCCNo.Enabled = false;

            // The next CCNO is proposed as max(AutoId)+1; on an empty PatientMaster max is null
            // and the first CCNO is 1.
            string SQL = "select max(AutoId)+1 as AutoId from PatientMaster";
            DataTable DT = new DataTable();
            new clsDB().ADO().GetData(SQL, ref DT);
            if (DT != null && DT.Rows.Count > 0)
            {
                // Example: if the largest AutoId is 41, the query returns 42 and the box shows
                // "42".
                txtCCNo.Text = DT.Rows[0]["AutoId"] == DBNull.Value ? "1" : DT.Rows[0]["AutoId"].ToString();
            }

            // Binds text to the group name and value to BGroupID. That value is what the bottle
            // query, the save parameters and showAs_View/showAs_Update use through SelectedValue.
            SQL = "Select BGroupID As val, BloodGroup As txt From BGroupMaster";
            new clsDB().ADO().fillComboBoxWith(SQL, cmbBloodGroop, "txt", "val");

            SQL = "Select AutoId As val, DoctorName As txt From DoctorMaster";
            new clsDB().ADO().fillComboBoxWith(SQL, cmbDoctorName, "txt", "val");
        }

        /// <summary>
        /// Opens an empty dialog in insert mode. ShowDialog blocks until the form closes.
        /// </summary>
        public static void showAs_Add(frmManageRecord.MsgHandler msg)
        {
            dbAction = "add";
            modRefreshData = msg;
            PatientsMaster aPatientsMaster = new PatientsMaster();

            aPatientsMaster.AutoId = "";
            aPatientsMaster.TranFlag = "I";
            aPatientsMaster.ShowDialog();
        }
        /// <summary>
        /// obj holds the row as strings: 0 AutoId, 1 date, 2 CCNO, 3 name, 4 age, 5 age unit, 6
        /// sex, 7 blood group id, 8 doctor id, 9 category, 10 transfusion, 11 remarks. It needs at
        /// least 12 elements; this method does not read obj[0].
        /// </summary>
        public static void showAs_View(frmManageRecord.MsgHandler msg, string[] obj)
        {
            modRefreshData = msg;
            PatientsMaster aPatientsMaster = new PatientsMaster();

            aPatientsMaster.dtpDate.Text = obj[1];
            aPatientsMaster.txtCCNo.Text = obj[2];
            aPatientsMaster.txtPatientName.Text = obj[3];
            aPatientsMaster.txtage.Text = obj[4];
            aPatientsMaster.cmbAge.Text = obj[5];
            aPatientsMaster.cmbsex.Text = obj[6];
            // Selecting by value works because the constructor has already bound this combo.
            // Changing it runs cmbBloodGroop_SelectedIndexChanged, which clears lstBottleUsed, so
            // the issued bottles are loaded after these assignments.
            aPatientsMaster.cmbBloodGroop.SelectedValue = obj[7];
            aPatientsMaster.cmbDoctorName.SelectedValue = obj[8];
            aPatientsMaster.cmbCategory.Text = obj[9];
            aPatientsMaster.cmbTranfusion.Text = obj[10];
            aPatientsMaster.txtRemarks.Text = obj[11];

            long ccNo;
            // Only a CCNO that parses as an integer is written into the query text; otherwise the
            // issued list stays empty.
            if (long.TryParse(obj[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out ccNo))
            {
                // Each row reads like "A+#42": the patient's blood group, '#', and the bottle
                // number, matched through PatientBottleMaster.PatientId = CCNO.
                string SQL = "SELECT (BGroupMaster.BloodGroup+'#'+ CStr(BottleMaster.BottleNo)) As txt" +
                             " FROM ((PatientBottleMaster INNER JOIN PatientMaster ON PatientBottleMaster.PatientId = PatientMaster.CCNO)" +
                             " INNER JOIN BGroupMaster ON PatientMaster.BlGroup = BGroupMaster.BGroupID) INNER JOIN BottleMaster ON PatientBottleMaster.BottleId = BottleMaster.BottleNo" +
                             " Where PatientMaster.CCNO=" + ccNo.ToString(CultureInfo.InvariantCulture);

                DataTable DT = new DataTable();
                new clsDB().ADO().GetData(SQL, ref DT);

                if (DT != null && DT.Rows.Count > 0)
                {
                    // The list is bound to the table, so it shows the "txt" column rather than
                    // holding plain string items.
                    aPatientsMaster.lstBottleUsed.DataSource = DT;
                    aPatientsMaster.lstBottleUsed.DisplayMember = "txt";
                }
            }

            // Every input and both bottle buttons are locked, and Save is hidden, so this dialog
            // can only be read and closed.
            aPatientsMaster.dtpDate.Enabled = false;
            aPatientsMaster.txtCCNo.ReadOnly = true;
            aPatientsMaster.txtPatientName.ReadOnly = true;
            aPatientsMaster.txtage.ReadOnly = true;
            aPatientsMaster.cmbAge.Enabled = false;
            aPatientsMaster.cmbsex.Enabled = false;
            aPatientsMaster.cmbBloodGroop.Enabled = false;
            aPatientsMaster.cmbDoctorName.Enabled = false;
            aPatientsMaster.cmbCategory.Enabled = false;
            aPatientsMaster.cmbTranfusion.Enabled = false;
            aPatientsMaster.lstBottleUsed.Enabled = false;
            aPatientsMaster.lstBottleUsedFrom.Enabled = false;
            aPatientsMaster.txtRemarks.ReadOnly = true;
            aPatientsMaster.btnIssueBottle.Enabled = false;
            aPatientsMaster.BtnRemoveBottle.Enabled = false;
            aPatientsMaster.btnSave.Visible = false;
            aPatientsMaster.btnCancel.Text = "Close";
            aPatientsMaster.ShowDialog();
        }
        /// <summary>
        /// Same obj layout as showAs_View, but keeps obj[0] as AutoId so the update can target the
        /// row.
        /// </summary>
        public static void showAs_Update(frmManageRecord.MsgHandler msg, string[] obj)
        {
            dbAction = "update";
            modRefreshData = msg;
            PatientsMaster aPatientsMaster = new PatientsMaster();

            aPatientsMaster.TranFlag = "U";
            aPatientsMaster.AutoId = obj[0];
            aPatientsMaster.dtpDate.Text = obj[1];
            aPatientsMaster.txtCCNo.Text = obj[2];
            aPatientsMaster.txtPatientName.Text = obj[3];
            aPatientsMaster.txtage.Text = obj[4];
            aPatientsMaster.cmbAge.Text = obj[5];
            aPatientsMaster.cmbsex.Text = obj[6];
            aPatientsMaster.cmbBloodGroop.SelectedValue = obj[7];
            aPatientsMaster.cmbDoctorName.SelectedValue = obj[8];
            aPatientsMaster.cmbCategory.Text = obj[9];
            aPatientsMaster.cmbTranfusion.Text = obj[10];
            aPatientsMaster.txtRemarks.Text = obj[11];

            long ccNo;
            if (long.TryParse(obj[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out ccNo))
            {
                // Adds the bottle number as Id, giving each listed item a value alongside the
                // "Group#No" text.
                string SQL = "SELECT BottleMaster.BottleNo As Id,(BGroupMaster.BloodGroup+'#'+ CStr(BottleMaster.BottleNo)) As txt" +
                             " FROM ((PatientBottleMaster INNER JOIN PatientMaster ON PatientBottleMaster.PatientId = PatientMaster.CCNO)" +
                             " INNER JOIN BGroupMaster ON PatientMaster.BlGroup = BGroupMaster.BGroupID) INNER JOIN BottleMaster ON PatientBottleMaster.BottleId = BottleMaster.BottleNo" +
                             " Where  PatientMaster.CCNO=" + ccNo.ToString(CultureInfo.InvariantCulture);

                new clsDB().ADO().fillListBoxWith(SQL, aPatientsMaster.lstBottleUsed, "txt", "Id");
            }
            // Removes from the available list an entry whose text equals lstBottleUsed's current
            // text, if one is present.
            aPatientsMaster.lstBottleUsedFrom.Items.Remove(aPatientsMaster.lstBottleUsed.Text);
            aPatientsMaster.btnSave.Text = "Update";
            aPatientsMaster.ShowDialog();
        }

        /// <summary>
        /// Index 0 counts as no choice here, as in both validators. For any other group, the issued
        /// list is emptied so bottles of an earlier group do not stay issued.
        /// </summary>
        private void cmbBloodGroop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBloodGroop.SelectedIndex != 0)
            {
                lstBottleUsed.Items.Clear();
                // Offers only bottles whose donor has the chosen group and whose status is 0 or
                // null. AddPatientBottleMaster sets issued bottles to 1, which removes them from
                // this list.
                string SQL = "SELECT  BottleMaster.BottleNo As val, (BGroupMaster.BloodGroup+'#'+ CStr(BottleMaster.BottleNo)) As txt FROM (DonorMaster INNER JOIN BottleMaster ON (DonorMaster.DNO = BottleMaster.DNO) AND (DonorMaster.DNO = BottleMaster.DNO) AND (DonorMaster.DNO = BottleMaster.DNO)) INNER JOIN BGroupMaster ON DonorMaster.BGroup = BGroupMaster.BGroupID Where DonorMaster.BGroup = " + cmbBloodGroop.SelectedValue + " and (BottleMaster.status=0 or BottleMaster.status is null)";
                new clsDB().ADO().fillListBoxWith(SQL, lstBottleUsedFrom, "txt", "val");
            }
        }

        /// <summary>
        /// Does nothing when dbAction holds any other value.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dbAction == "add" || dbAction == "update")
            {
                saveData();
            }
        }
        private void btnIssueBottle_Click(object sender, EventArgs e)
        {
            // ValidateBottle returns the error count, so 0 means a blood group is chosen and
            // an available bottle is selected.
            if (ValidateBottle() == 0)
            {
                // Items are compared by text; a bottle already issued ends the click with no
                // change.
                for (int i = 0; i < lstBottleUsed.Items.Count; i++)
                {
                    if (lstBottleUsed.Items[i].ToString() == lstBottleUsedFrom.Text)
                    {
                        return;
                    }
                }
                // Moves the chosen "Group#No" text out of the available list and into the issued
                // list.
                lstBottleUsed.Items.Add(lstBottleUsedFrom.Text);
                lstBottleUsedFrom.Items.Remove(lstBottleUsedFrom.Text);
            }
        }
        private void BtnRemoveBottle_Click(object sender, EventArgs e)
        {
            // Empty text means nothing is selected. Otherwise the text moves back to the available
            // list.
            if (lstBottleUsed.Text != "")
            {
                lstBottleUsedFrom.Items.Add(lstBottleUsed.Text);
                lstBottleUsed.Items.Remove(lstBottleUsed.Text);
            }
        }

        private void saveData()
        {
            // ValidateConrtol returns how many fields failed, so 0 means every check passed.
            if (ValidateConrtol() == 0)
            {
                if (TranFlag == "I")
                {
                    // OleDb binds parameters by position, not by name, so this order must match
                    // the parameter order of insertPatient.
                    OleDbParameter[] para = new OleDbParameter[11];

                    // Convert.ToDateTime parses the picker's text with the current culture.
                    para[0] = new OleDbParameter("@PDate", Convert.ToDateTime(dtpDate.Text));
                    para[1] = new OleDbParameter("@CCNO", txtCCNo.Text);
                    para[2] = new OleDbParameter("@PName", txtPatientName.Text);
                    para[3] = new OleDbParameter("@Age", txtage.Text);
                    para[4] = new OleDbParameter("@YMD", cmbAge.Text);
                    para[5] = new OleDbParameter("@Sex", cmbsex.Text);
                    para[6] = new OleDbParameter("@BlGroup", cmbBloodGroop.SelectedValue);
                    para[7] = new OleDbParameter("@DRId", cmbDoctorName.SelectedValue);
                    para[8] = new OleDbParameter("@Category", cmbCategory.Text);
                    para[9] = new OleDbParameter("@IndTrans", cmbTranfusion.Text);
                    para[10] = new OleDbParameter("@Remarks", txtRemarks.Text);

                    // This is a stored query name passed to ExecuteSql. The update below uses
                    // ExecuteSqlQuery with inline text.
                    string query = "insertPatient";
                    bool blnFlag = new clsDB().ADO().ExecuteSql(query, para);
                    // The bottle links are rewritten only after the patient row saves. If either
                    // fails, the form stays open with no refresh.
                    if (blnFlag == false) { return; }
                    else if (AddPatientBottleMaster() == false) { return; }
                }
                else
                {
                    OleDbParameter[] para = new OleDbParameter[12];

                    para[0] = new OleDbParameter("@PDate", Convert.ToDateTime(dtpDate.Text));
                    para[1] = new OleDbParameter("@CCNO", txtCCNo.Text);
                    para[2] = new OleDbParameter("@PName", txtPatientName.Text);
                    para[3] = new OleDbParameter("@Age", txtage.Text);
                    para[4] = new OleDbParameter("@YMD", cmbAge.Text);
                    para[5] = new OleDbParameter("@Sex", cmbsex.Text);
                    para[6] = new OleDbParameter("@BlGroup", cmbBloodGroop.SelectedValue);
                    para[7] = new OleDbParameter("@DRId", cmbDoctorName.SelectedValue);
                    para[8] = new OleDbParameter("@Category", cmbCategory.Text);
                    para[9] = new OleDbParameter("@IndTrans", cmbTranfusion.Text);
                    para[10] = new OleDbParameter("@Remarks", txtRemarks.Text);
                    // Added last because AutoId fills the final placeholder, in WHERE, after the
                    // eleven SET values.
                    para[11] = new OleDbParameter("@AutoId", AutoId);

                    string query = "Update PatientMaster Set PDate = ?,CCNO =?,PName = ?,Age = ?,YMD = ?," +
                                   "	Sex = ?,BlGroup = ?,DRId =?,Category = ?,IndTrans= ?,Remarks = ? Where AutoId = ?";

                    bool blnFlag = new clsDB().ADO().ExecuteSqlQuery(query, para);
                    if (blnFlag == false) { return; }
                    else if (AddPatientBottleMaster() == false) { return; }
                }

                // Runs only after both the patient row and all bottle links are saved.
                modRefreshData("Activated!!");
                DialogResult dr = MessageBox.Show("Successfully Saved! \n Do you want to print?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // On Yes, the form is hidden, not closed, while the certificate for this CCNO
                    // is shown modally; on No, the form closes.
                    dbAction = "add";
                    this.Hide();
                    Reports.Certificate obj = new Reports.Certificate(Convert.ToInt32(txtCCNo.Text));
                    obj.ShowDialog();
                }
                else
                {
                    Close();
                }
                // Set after either branch, once the save has gone through.
                isClosing = true;
            }
        }
        /// <summary>
        /// Returns the form to a blank insert state: no AutoId, today's date, empty lists and
        /// TranFlag "I".
        /// </summary>
        private void ClearControl()
        {
            AutoId = "";
            dtpDate.Text = DateTime.Now.Date.ToShortDateString();
            txtCCNo.Text = "";
            txtPatientName.Text = "";
            txtage.Text = "";
            cmbAge.SelectedValue = -1;
            cmbsex.SelectedValue = -1;
            cmbBloodGroop.SelectedValue = -1;
            cmbDoctorName.SelectedValue = -1;
            cmbCategory.SelectedValue = -1;
            cmbTranfusion.SelectedValue = -1;
            lstBottleUsed.Items.Clear();
            lstBottleUsedFrom.Items.Clear();
            txtRemarks.Text = "";
            TranFlag = "I";
        }
        /// <summary>
        /// Replaces the whole bottle list for this patient: all links for the CCNO are deleted,
        /// then one row is inserted per issued item. Each item is "BloodGroup#BottleNo", so "A+#42"
        /// yields BottleId "42" from the text after '#'. The bottles linked before are freed
        /// (status 0) first, so a bottle removed from the list is offered again. False when a
        /// statement fails.
        /// </summary>
        private bool AddPatientBottleMaster()
        {
            // One parameter array serves both statements. The status reset must run first, because
            // its subquery reads the links the delete removes. With &&, the delete is skipped if
            // the reset fails.
            OleDbParameter[] delPara = new OleDbParameter[1];
            delPara[0] = new OleDbParameter("@PatientId", txtCCNo.Text);
            bool Flag = new clsDB().ADO().ExecuteSqlQuery("update BottleMaster set status=0 where BottleNo in (select BottleId from PatientBottleMaster where PatientId = ?)", delPara)
                && new clsDB().ADO().ExecuteSqlQuery("Delete From PatientBottleMaster Where PatientId = ?", delPara);

            if (Flag == false) { return false; }

            string ItemCode = "";
            bool fs = false;
            // A failed link insert or status update stops the loop, so no bottle is marked issued
            // without its link.
            for (int i = 0; i < lstBottleUsed.Items.Count; i++)
            {
                string LIID = lstBottleUsed.Items[i].ToString();
                // Each item text must contain '#'; the bottle number is the part after the first
                // '#'.
                ItemCode = LIID.Split('#')[1];
                string SQL = "Insert Into PatientBottleMaster	(PatientId, BottleId)values(?,?)";

                OleDbParameter[] insPara = new OleDbParameter[2];
                insPara[0] = new OleDbParameter("@PatientId", txtCCNo.Text);
                insPara[1] = new OleDbParameter("@BottleId", ItemCode);
                fs = new clsDB().ADO().ExecuteSqlQuery(SQL, insPara);
                if (fs == false)
                {
                    return false;
                }

                OleDbParameter[] updPara = new OleDbParameter[1];
                updPara[0] = new OleDbParameter("@BottleNo", ItemCode);
                // Status 1 marks the bottle as issued.
                Flag = new clsDB().ADO().ExecuteSqlQuery("update BottleMaster set status=1 where BottleNo=?", updPara);
                if (Flag == false)
                {
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// Runs every check rather than stopping at the first, marks each failing control with the
        /// ErrorProvider and returns the number of failures. Blood group and doctor also fail at
        /// index 0, and at least one bottle must be issued.
        /// </summary>
        private int ValidateConrtol()
        {
            int Count = 0;
            // Removes marks left by an earlier attempt, so only the current failures show.
            Error.Clear();
            if (!clsFunctions.showMessage(cmbBloodGroop, "Please Select Blood Group")||cmbBloodGroop.SelectedIndex==0)
            {
                Error.SetError(cmbBloodGroop, "Please Select Blood Group");
                Count++;
            }
            if (cmbsex.Text == "")
            {
                Error.SetError(cmbsex, "Please Select Sex");
                Count++;
            }
            // Age fails if clsFunctions.showMessage returns false or if clsFunctions.isNumeric
            // rejects the text.
            if (!clsFunctions.showMessage(txtage, "Please Enter Age")||!clsFunctions.isNumeric(txtage.Text))
            {
                Error.SetError(txtage, "Please Enter Age");
                Count++;
            }
            if (cmbAge.Text == "")
            {
                Error.SetError(cmbAge, "Please Select Age");
                Count++;
            }
            if (!clsFunctions.showMessage(txtPatientName, "Please Enter Patient Name"))
            {
                Error.SetError(txtPatientName, "Please Enter Patient Name");
                Count++;
            }
            if (!clsFunctions.showMessage(cmbDoctorName, "Please Select Doctor Name")||cmbDoctorName.SelectedIndex==0)
            {
                Error.SetError(cmbDoctorName, "Please Select Doctor Name");
                Count++;
            }
            if (cmbCategory.Text == "")
            {
                Error.SetError(cmbCategory, "Please Select Category");
                Count++;
            }
            if (cmbTranfusion.Text == "")
            {
                Error.SetError(cmbTranfusion, "Please Select Ind. Tranfusion");
                Count++;
            }
            if (lstBottleUsed.Items.Count==0)
            {
                Error.SetError(lstBottleUsed, "Please Issue Bottle.");
                Count++;
            }
            if (!clsFunctions.showMessage(txtRemarks, "Please Enter Remarks"))
            {
                Error.SetError(txtRemarks, "Please Enter Remarks");
                Count++;
            }
            return Count;
        }
        /// <summary>
        /// Used only before issuing a bottle: it needs a blood group and a selected available
        /// bottle, and returns the failure count.
        /// </summary>
        private int ValidateBottle()
        {
            int Count = 0;
            Error.Clear();
            if (!clsFunctions.showMessage(cmbBloodGroop, "Please Select Blood Group") || cmbBloodGroop.SelectedIndex == 0)
            {
                Error.SetError(cmbBloodGroop, "Please Select Blood Group");
                Count++;
            }
            // An empty available list and a list with nothing selected fail the same way.
            if (lstBottleUsedFrom.Items.Count == 0 || lstBottleUsedFrom.SelectedIndex < 0)
            {
                Error.SetError(lstBottleUsedFrom, "Please Select Bottle");
                Count++;
            }
            return Count;
        }

        /// <summary>
        /// Wired to groupBox3.Enter in InitializeComponent; it takes no action.
        /// </summary>
        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to btnprint, which InitializeComponent hides; it takes no action.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {

        }

    }
}
