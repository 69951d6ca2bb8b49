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
    }
}
