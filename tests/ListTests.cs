/*
 * Tests the main window's three list buttons, View on an empty list, and how clsDB reports a
 * failing query.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace BloodBank.Tests
{
    public class ListTests
    {
        public ListTests()
        {
            Db.Reset();
        }

        [Fact]
        public void MainWindowOpensEachList()
        {
            string[] titles = new string[3];
            int[] columns = new int[3];
            // Drive is used directly instead of ViaList because three lists are opened and closed
            // in turn from the same main window.
            Ui.Drive(() => new frmMain().ShowDialog(),
                Ui.On<frmMain>(f => Ui.Click(f, "btnBottleMaster")),
                Ui.On<frmManageRecord>(f => { titles[0] = f.Text; columns[0] = Ui.Get<DataGridView>(f, "dgvRecords").ColumnCount; f.Close(); }),
                Ui.On<frmMain>(f => Ui.Click(f, "btnDoctorMaster")),
                Ui.On<frmManageRecord>(f => { titles[1] = f.Text; columns[1] = Ui.Get<DataGridView>(f, "dgvRecords").ColumnCount; f.Close(); }),
                Ui.On<frmMain>(f => Ui.Click(f, "btnPatientMaster")),
                Ui.On<frmManageRecord>(f => { titles[2] = f.Text; columns[2] = Ui.Get<DataGridView>(f, "dgvRecords").ColumnCount; f.Close(); }),
                Ui.On<frmMain>(f => f.Close()));
            Assert.Equal(new[] { "Blood Donations", "Doctors", "Patients" }, titles);
            Assert.Equal(new[] { 16, 10, 12 }, columns);
        }

        [Fact]
        public void ViewWithNoRowSelectedSaysSo()
        {
            // After Reset DoctorMaster is empty, so the grid has no row to view.
            Ui.ViaList("btnDoctorMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnView")),
                Ui.Answer(DialogResult.OK));
            Assert.Equal("Please select a record.", Ui.Messages[0]);
        }

        [Fact]
        public void DatabaseErrorIsShownAndTheCallReturnsFalse()
        {
            // ran starts true so the assertion proves GetData returned false; PostgreSQL folds the
            // unquoted table name to lower case, hence "nosuchtable" in the message.
            bool ran = true;
            DataTable dt = new DataTable();
            Ui.Drive(() => ran = new clsDB().ADO().GetData("select * from NoSuchTable", ref dt),
                Ui.Answer(DialogResult.OK));
            Assert.False(ran);
            Assert.Contains("nosuchtable", Ui.Messages[0]);
        }
    }
}
