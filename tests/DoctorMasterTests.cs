/*
 * Tests the doctor form from the doctor list: a full add, view and update round, and a save
 * refused by field checks. Fill enters a complete record and queues the save, and the tests read
 * back message texts, ErrorProvider texts and the DoctorMaster row.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace BloodBank.Tests
{
    public class DoctorMasterTests
    {
        public DoctorMasterTests()
        {
            Db.Reset();
        }

        static Step Fill(string name, string mobile)
        {
            return Ui.On<DoctorMaster>(f =>
            {
                Ui.Set(f, "txtDoctorName", name);
                Ui.Set(f, "txtHospitalName", "City Hospital");
                Ui.Set(f, "txtAddress", "1 Ring Road");
                // The combos are set in this order because the state list is filled from the
                // chosen country and the city list from the chosen state.
                Ui.Get<ComboBox>(f, "cmbcountry").SelectedValue = "1";
                Ui.Get<ComboBox>(f, "cmbstate").SelectedValue = "2";
                Ui.Get<ComboBox>(f, "cmbcity").SelectedValue = "3";
                Ui.Set(f, "txtContectNo", "0221234567");
                Ui.Set(f, "txtMobile", mobile);
                Ui.Set(f, "txtEmail", "doc@example.com");
                Ui.Click(f, "btnSave");
            });
        }

        [Fact]
        public void DoctorIsAddedShownAndUpdated()
        {
            object city = null;
            bool nameReadOnly = false;
            string hospitalInList = null;
            // Answering No to the add-another question returns to the list; with one row there,
            // View and Update need no selection.
            Ui.ViaList("btnDoctorMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnAdd")),
                Fill("Dr. Mehta", "9811111111"),
                Ui.Answer(DialogResult.No),
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnView")),
                Ui.On<DoctorMaster>(f =>
                {
                    // SelectedValue must come back as the string "3", so view mode reselects the
                    // stored City 3.
                    city = Ui.Get<ComboBox>(f, "cmbcity").SelectedValue;
                    nameReadOnly = Ui.Get<TextBox>(f, "txtDoctorName").ReadOnly;
                    Ui.Click(f, "btnCancel");
                }),
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnUpdate")),
                Ui.On<DoctorMaster>(f => { Ui.Set(f, "txtHospitalName", "Lake Hospital"); Ui.Click(f, "btnSave"); }),
                Ui.Answer(DialogResult.OK),
                Ui.On<frmManageRecord>(f => hospitalInList = Ui.Get<DataGridView>(f, "dgvRecords").Rows[0].Cells[2].Value.ToString()));
            Assert.Equal("Successfully Saved! \n Do you want to add another data?", Ui.Messages[0]);
            Assert.Equal("3", city);
            Assert.True(nameReadOnly);
            Assert.Equal("Successfully Updated!", Ui.Messages[1]);
            // Column 2 of the grid holds the hospital name, so this proves the list was reloaded
            // after the update.
            Assert.Equal("Lake Hospital", hospitalInList);
            Assert.Equal("Dr. Mehta|Lake Hospital|3|2|1|9811111111",
                Db.Scalar("select DoctorName || '|' || HospitalName || '|' || City || '|' || State || '|' || Country || '|' || Mobile from DoctorMaster"));
        }

        [Fact]
        public void EmptyOrNonNumericFieldIsMarkedAndNothingSaved()
        {
            string name = null, mobile = null, email = null;
            // An empty name and a mobile with letters both fail while the valid email gets no
            // error; the queued save runs before the next step reads the errors, and any message
            // box here would fail the drive.
            Ui.ViaList("btnDoctorMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnAdd")),
                Fill("", "98-abc"),
                Ui.On<DoctorMaster>(f =>
                {
                    name = Ui.Error(f, "txtDoctorName");
                    mobile = Ui.Error(f, "txtMobile");
                    email = Ui.Error(f, "txtEmail");
                    f.Close();
                }));
            Assert.Equal("Please Enter Doctor Name", name);
            Assert.Equal("Please Enter Mobile No", mobile);
            Assert.Equal("", email);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from DoctorMaster")));
        }
    }
}
