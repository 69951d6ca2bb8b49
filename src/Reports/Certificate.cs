/*
 * Runs the Certificate saved query through clsADO with the CCNO as its only positional parameter.
 * It copies the first row into the value labels and joins the bottle numbers of every row
 * returned.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace BloodBank.Reports
{
    /// <summary>
    /// The transfusion certificate of one patient, read from the saved query Certificate for a CCNO.
    /// </summary>
    public partial class Certificate : Form
    {
        public Certificate(int ccno)
        {
            InitializeComponent();
            OleDbParameter[] para = new OleDbParameter[1];
            para[0] = new OleDbParameter("@CCNO", ccno);
            DataTable dt = new DataTable();
            // On a database error or no rows, the value labels stay blank but the form still
            // opens.
            if (!new clsDB().ADO().GetData("Certificate", para, ref dt) || dt.Rows.Count == 0)
                return;
            // Patient fields are read from the first row only; any later rows add only their
            // bottle numbers.
            DataRow row = dt.Rows[0];
            lblCCNOValue.Text = row["CCNO"].ToString();
            lblNameValue.Text = row["PName"].ToString();
            lblAgeValue.Text = row["Age"] + " " + row["YMD"];
            lblSexValue.Text = row["Sex"].ToString();
            lblBloodGroupValue.Text = row["BloodGroup"].ToString();
            lblDoctorValue.Text = row["DoctorName"].ToString();
            lblDateValue.Text = Convert.ToDateTime(row["PDate"]).ToShortDateString();
            // Rows with a null BottleNo are skipped, so rows 12, null, 15 give "12, 15".
            lblBottlesValue.Text = string.Join(", ", dt.Rows.Cast<DataRow>()
                .Where(r => r["BottleNo"] != DBNull.Value).Select(r => r["BottleNo"].ToString()));
        }
    }
}
