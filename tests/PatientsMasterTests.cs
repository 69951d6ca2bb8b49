/*
 * Tests the patient form: issuing and removing bottles, saving and updating a patient, the
 * certificate, and which bottles the form offers. Each test starts with one doctor and donor 101
 * of blood group 1, shown as "A+", then seeds bottles. A bottle's status marks it free (0) or
 * issued (1), and PatientBottleMaster links a patient to his bottles. Bottle lists show group, "#"
 * and bottle number, e.g. "A+#2" for bottle 2.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BloodBank.Reports;
using Xunit;

namespace BloodBank.Tests
{
    public class PatientsMasterTests
    {
        public PatientsMasterTests()
        {
            // Identities restart, so the doctor gets id 1 and later patients and bottles number
            // from 1, which the expected ids rely on.
            Db.Reset();
            Db.Doctor("Dr. Mehta");
            Db.Donor(101, 1);
        }

        static string[] Items(Form f, string name)
        {
            // Turns each list item into its ToString text.
            return Ui.Get<ListBox>(f, name).Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        static Step Issue()
        {
            return Ui.On<PatientsMaster>(f =>
            {
                // Index 0 is picked each time because an issued bottle leaves the offered list, so
                // two calls issue bottle 1 and then bottle 2.
                Ui.Get<ListBox>(f, "lstBottleUsedFrom").SelectedIndex = 0;
                Ui.Click(f, "btnIssueBottle");
            });
        }

        static void AddPatientWithTwoBottles()
        {
            // Builds the state a saved patient leaves: both bottles issued, patient 1 dated
            // 2026-11-25, and one link row per bottle.
            Db.Bottle(101, "2026-11-01", 1);
            Db.Bottle(101, "2026-11-02", 1);
            Db.Scalar("insert into PatientMaster (PDate, CCNO, PName, Age, YMD, Sex, BlGroup, DRId, Category, IndTrans, Remarks)" +
                      " values ('2026-11-25', 1, 'Asha Patel', 45, 'Year', 'Female', 1, 1, 'Plan', 'Surgery', 'Before surgery')");
            Db.Scalar("insert into PatientBottleMaster values (1, 1), (1, 2)");
        }

        [Fact]
        public void PatientIsAddedWithTwoBottlesIssued()
        {
            // Both bottles start free and belong to group 1, so both are offered once group 1 is
            // chosen.
            Db.Bottle(101, "2026-11-01", 0);
            Db.Bottle(101, "2026-11-02", 0);
            string ccno = null, certificateName = null;
            string[] offered = null, issuedUnselected = null;
            // Answering Yes to the print question opens the certificate, and closing it returns to
            // the list, which now has one row.
            Ui.ViaList("btnPatientMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnAdd")),
                Ui.On<PatientsMaster>(f =>
                {
                    // The CC number is proposed when the form opens; with PatientMaster empty it
                    // is 1.
                    ccno = Ui.Get<TextBox>(f, "txtCCNo").Text;
                    Ui.Get<ComboBox>(f, "cmbBloodGroop").SelectedValue = "1";
                    offered = Items(f, "lstBottleUsedFrom");
                    // Issuing with no bottle selected adds nothing and shows no message box, so
                    // the issued list stays empty.
                    Ui.Get<Button>(f, "btnIssueBottle").PerformClick();
                    issuedUnselected = Items(f, "lstBottleUsed");
                }),
                Issue(),
                Issue(),
                Ui.On<PatientsMaster>(f =>
                {
                    Ui.Set(f, "txtPatientName", "Asha Patel");
                    Ui.Set(f, "txtage", "45");
                    Ui.Set(f, "cmbAge", "Year");
                    Ui.Set(f, "cmbsex", "Female");
                    Ui.Get<ComboBox>(f, "cmbDoctorName").SelectedValue = "1";
                    Ui.Set(f, "cmbCategory", "Plan");
                    Ui.Set(f, "cmbTranfusion", "Surgery");
                    Ui.Set(f, "txtRemarks", "Before surgery");
                    Ui.Click(f, "btnSave");
                }),
                Ui.Answer(DialogResult.Yes),
                Ui.On<Certificate>(f => { certificateName = Ui.Get<Label>(f, "lblNameValue").Text; f.Close(); }),
                Ui.On<frmManageRecord>(f => Assert.Equal(1, Ui.Get<DataGridView>(f, "dgvRecords").RowCount)));
            Assert.Equal("1", ccno);
            Assert.Equal(new[] { "A+#1", "A+#2" }, offered);
            Assert.Empty(issuedUnselected);
            Assert.Equal("Successfully Saved! \n Do you want to print?", Ui.Messages[0]);
            Assert.Equal("Asha Patel", certificateName);
            // The saved date is today although no step sets it, and DRId 1 is the doctor added in
            // the constructor.
            Assert.Equal("1|Asha Patel|45|Female|1|1|" + DateTime.Today.ToString("yyyy-MM-dd"),
                Db.Scalar("select CCNO || '|' || PName || '|' || Age || '|' || Sex || '|' || BlGroup || '|' || DRId || '|' || PDate::date from PatientMaster"));
            Assert.Equal("1:1,1:2", Db.Scalar("select string_agg(PatientId || ':' || BottleId, ',' order by BottleId) from PatientBottleMaster"));
            // Both bottles now have status 1, so a later patient form would not offer them.
            Assert.Equal("1,1", Db.Scalar("select string_agg(status::text, ',' order by BottleNo) from BottleMaster"));
        }

        [Fact]
        public void PatientIsShownAndUpdatedWithOneBottleRemoved()
        {
            AddPatientWithTwoBottles();
            string[] shown = null, used = null;
            Ui.ViaList("btnPatientMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnView")),
                Ui.On<PatientsMaster>(f =>
                {
                    ListBox list = Ui.Get<ListBox>(f, "lstBottleUsed");
                    // In view mode the items are read through GetItemText, the text the list
                    // displays.
                    shown = list.Items.Cast<object>().Select(i => list.GetItemText(i)).ToArray();
                    Assert.False(Ui.Get<Button>(f, "btnSave").Visible);
                    Ui.Click(f, "btnCancel");
                }),
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnUpdate")),
                Ui.On<PatientsMaster>(f =>
                {
                    used = Items(f, "lstBottleUsed");
                    Ui.Get<ListBox>(f, "lstBottleUsed").SelectedIndex = 0;
                    // Removing bottle 1 and saving deletes its link and sets its status back to 0,
                    // while the stored date stays 2026-11-25 and only the remarks change.
                    Ui.Click(f, "BtnRemoveBottle");
                }),
                Ui.On<PatientsMaster>(f => { Ui.Set(f, "txtRemarks", "One bottle"); Ui.Click(f, "btnSave"); }),
                Ui.Answer(DialogResult.No),
                Ui.On<frmManageRecord>(f => { }));
            Assert.Equal(new[] { "A+#1", "A+#2" }, shown);
            Assert.Equal(new[] { "A+#1", "A+#2" }, used);
            Assert.Equal("2026-11-25|One bottle", Db.Scalar("select PDate::date || '|' || Remarks from PatientMaster"));
            Assert.Equal("1:2", Db.Scalar("select string_agg(PatientId || ':' || BottleId, ',') from PatientBottleMaster"));
            Assert.Equal("0,1", Db.Scalar("select string_agg(status::text, ',' order by BottleNo) from BottleMaster"));
        }

        [Fact]
        public void CertificateShowsThePatientAndBottles()
        {
            AddPatientWithTwoBottles();
            string[] shown = null;
            // The certificate opens straight on patient id 1, without the main window or the list.
            Ui.Drive(() => new Certificate(1).ShowDialog(),
                Ui.On<Certificate>(f =>
                {
                    shown = new[] { "CCNO", "Name", "Age", "Sex", "BloodGroup", "Doctor", "Date", "Bottles" }
                        .Select(n => Ui.Get<Label>(f, "lbl" + n + "Value").Text).ToArray();
                    f.Close();
                }));
            // Age joins Age and YMD ("45 Year"), the date is shown day first with dashes, and the
            // bottle numbers are joined with ", ".
            Assert.Equal(new[] { "1", "Asha Patel", "45 Year", "Female", "A+", "Dr. Mehta", "25-11-2026", "1, 2" }, shown);
        }

        [Fact]
        public void OnlyFreeBottlesOfTheChosenGroupAreOffered()
        {
            Db.Donor(102, 3);
            Db.Bottle(101, "2026-11-01", 0);
            Db.Bottle(101, "2026-11-02", 1);
            Db.Bottle(102, "2026-11-03", 0);
            // Bottle 4 is inserted without a status and is still offered below, so a status left
            // at the column default counts as free.
            Db.Scalar("insert into BottleMaster (DNO, DDate) values (101, '2026-11-04')");
            string[] groupA = null, groupB = null;
            Ui.ViaList("btnPatientMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnAdd")),
                Ui.On<PatientsMaster>(f =>
                {
                    Ui.Get<ComboBox>(f, "cmbBloodGroop").SelectedValue = "1";
                    groupA = Items(f, "lstBottleUsedFrom");
                    Ui.Get<ComboBox>(f, "cmbBloodGroop").SelectedValue = "3";
                    groupB = Items(f, "lstBottleUsedFrom");
                    f.Close();
                }));
            // Bottle 2 is issued and bottle 3 belongs to group 3, so group 1 offers bottles 1 and
            // 4 only, and group 3, shown "B+", offers only bottle 3.
            Assert.Equal(new[] { "A+#1", "A+#4" }, groupA);
            Assert.Equal(new[] { "B+#3" }, groupB);
        }

        [Fact]
        public void EmptyFieldIsMarkedAndNothingSaved()
        {
            string bottles = null, transfusion = null, name = null;
            Ui.ViaList("btnPatientMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnAdd")),
                Ui.On<PatientsMaster>(f =>
                {
                    Ui.Set(f, "txtPatientName", "Asha Patel");
                    // PerformClick saves at once so the errors can be read in the same step; the
                    // name is filled and gets no error, while the missing bottle and transfusion
                    // are both marked.
                    Ui.Get<Button>(f, "btnSave").PerformClick();
                    bottles = Ui.Error(f, "lstBottleUsed");
                    transfusion = Ui.Error(f, "cmbTranfusion");
                    name = Ui.Error(f, "txtPatientName");
                    f.Close();
                }));
            Assert.Equal("Please Issue Bottle.", bottles);
            Assert.Equal("Please Select Ind. Tranfusion", transfusion);
            Assert.Equal("", name);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from PatientMaster")));
        }
    }
}
