/*
 * Tests the blood donation form through the main window and the donation list, driving it with Ui
 * steps and checking message box texts and the rows left in BottleMaster. Each test seeds rows
 * through Db, opens the list, then adds, views or updates a donation and compares the outcome with
 * one concatenated query. The donor lookup runs when focus leaves the donor box, so each step that
 * types a donor number then moves focus on. Save clicks are queued, so the message box or list
 * that follows is met by its own step.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace BloodBank.Tests
{
    public class BottleMasterTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this truncates the five tables and
        /// restarts their identities before every test; the first bottle saved is then number 1.
        /// </summary>
        public BottleMasterTests()
        {
            Db.Reset();
        }

        /// <summary>Types the donor number and leaves the box, as a person does.</summary>
        static Step EnterDonor(string dno)
        {
            return Ui.On<BottleMaster>(f => { Ui.Set(f, "txtdonor", dno); LeaveDonor(f); });
        }

        /// <summary>
        /// The donor box is focused first so that the second Focus call really leaves it and the
        /// form's leave handling runs; the filled-in name and the unknown-donor message in these
        /// tests come from that.
        /// </summary>
        static void LeaveDonor(Form f)
        {
            Ui.Get<TextBox>(f, "txtdonor").Focus();
            Ui.Get<TextBox>(f, "txtwgt").Focus();
        }

        /// <summary>
        /// Every field gets a valid value except the weight, which the caller chooses so a test can
        /// pass a bad one; index 1 of cmbdonation is saved as "Voluntary", as the checked row
        /// shows.
        /// </summary>
        static Step FillDonation(string weight)
        {
            return Ui.On<BottleMaster>(f =>
            {
                Ui.Set(f, "txtwgt", weight);
                Ui.Set(f, "txthemo", "13.5");
                Ui.Set(f, "txtbp1", "80");
                Ui.Set(f, "txtbp2", "120");
                Ui.Set(f, "txtpulse", "72");
                Ui.Set(f, "txtheight", "170");
                Ui.Get<ComboBox>(f, "cmbdonation").SelectedIndex = 1;
                Ui.Set(f, "txtmedical", "Fit");
                Ui.Click(f, "btnSave");
            });
        }

        /// <summary>
        /// Runs one whole add from the list and answers the message after the save with answer; the
        /// last, empty step only waits until the list is back on top, and the drive fails if it
        /// never is.
        /// </summary>
        static void AddDonation(string dno, string weight, DialogResult answer)
        {
            Ui.ViaList("btnBottleMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnAdd")),
                EnterDonor(dno),
                FillDonation(weight),
                Ui.Answer(answer),
                Ui.On<frmManageRecord>(f => { }));
        }

        [Fact]
        public void DonationIsAddedForAKnownDonor()
        {
            // Db.Donor stores the name "Donor 101", which the form must show once the donor box is
            // left.
            Db.Donor(101, 3);
            string name = null;
            Ui.ViaList("btnBottleMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnAdd")),
                EnterDonor("101"),
                Ui.On<BottleMaster>(f => name = Ui.Get<TextBox>(f, "txtname").Text),
                FillDonation("55"),
                Ui.Answer(DialogResult.No),
                Ui.On<frmManageRecord>(f => Assert.Equal(1, Ui.Get<DataGridView>(f, "dgvRecords").RowCount)));
            Assert.Equal("Donor 101", name);
            Assert.StartsWith("Successfully Saved!", Ui.Messages[0]);
            // No step sets the date, so the saved date is today's, the picker's starting value;
            // BP2 comes from txtbp2 and the donation type from index 1.
            Assert.Equal("101|55|120|Voluntary|Fit|" + DateTime.Today.ToString("yyyy-MM-dd"),
                Db.Scalar("select DNO || '|' || weight || '|' || BP2 || '|' || DonationType || '|' || MExam || '|' || DDate::date from BottleMaster"));
        }

        [Fact]
        public void DonationIsShownReadOnlyAndUpdated()
        {
            Db.Donor(101, 3);
            // With only one row in the list, View and Update act on it without any row being
            // clicked.
            Db.Bottle(101, "2026-11-20", 0);
            bool saveShown = true, weightReadOnly = false;
            string weight = null, date = null;
            Ui.ViaList("btnBottleMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnView")),
                Ui.On<BottleMaster>(f =>
                {
                    LeaveDonor(f);
                    saveShown = Ui.Get<Button>(f, "btnSave").Visible;
                    weightReadOnly = Ui.Get<TextBox>(f, "txtwgt").ReadOnly;
                    weight = Ui.Get<TextBox>(f, "txtwgt").Text;
                    date = Ui.Get<DateTimePicker>(f, "txtdate").Text;
                    Ui.Click(f, "btnCancel");
                }),
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnUpdate")),
                Ui.On<BottleMaster>(f => { LeaveDonor(f); Ui.Set(f, "txtwgt", "61"); Ui.Click(f, "btnSave"); }),
                Ui.Answer(DialogResult.OK),
                Ui.On<frmManageRecord>(f => { }));
            Assert.False(saveShown);
            Assert.True(weightReadOnly);
            Assert.Equal("55", weight);
            // The stored 2026-11-20 is shown day first, with dashes.
            Assert.Equal("20-11-2026", date);
            Assert.Equal("Successfully Updated!", Ui.Messages[0]);
            // Only the weight changes: HB stays 13.5 and the date stays 2026-11-20 instead of
            // becoming today.
            Assert.Equal("61|13.5|2026-11-20", Db.Scalar("select weight || '|' || HB || '|' || DDate::date from BottleMaster"));
        }

        [Fact]
        public void CountryFillsItsStatesAndAStateItsCities()
        {
            int states = 0, cities = 0;
            string city = null;
            Ui.ViaList("btnBottleMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnAdd")),
                Ui.On<BottleMaster>(f =>
                {
                    // Choosing a country fills cmbstate and choosing a state fills cmbcity; the
                    // counts come from lookup rows that Db.Reset does not truncate.
                    Ui.Get<ComboBox>(f, "cmbcountry").SelectedValue = "1";
                    states = Ui.Get<ComboBox>(f, "cmbstate").Items.Count;
                    Ui.Get<ComboBox>(f, "cmbstate").SelectedValue = "2";
                    cities = Ui.Get<ComboBox>(f, "cmbcity").Items.Count;
                    Ui.Get<ComboBox>(f, "cmbcity").SelectedIndex = 1;
                    city = Ui.Get<ComboBox>(f, "cmbcity").Text;
                    // Closing the form without saving returns to the list, which ViaList then
                    // closes along with the main window.
                    f.Close();
                }));
            Assert.Equal(4, states);
            Assert.Equal(3, cities);
            Assert.Equal("Mumbai", city);
        }

        [Fact]
        public void SecondDonationWithinThreeMonthsIsRefusedAndALaterOneIsNot()
        {
            Db.Donor(101, 3);
            // Worked example: a bottle dated two months back lies inside the three-month gap, so
            // the save is refused and the count stays 1.
            Db.Bottle(101, DateTime.Today.AddMonths(-2).ToString("yyyy-MM-dd"), 0);
            AddDonation("101", "55", DialogResult.No);
            Assert.StartsWith("Cannot Donat Blood  again Before 3 months", Ui.Messages[0]);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from BottleMaster")));

            // Moving that bottle to four months back puts it outside the gap, so the same add now
            // saves a second row; ?::timestamp casts the string parameter on the PostgreSQL side.
            Db.Scalar("update BottleMaster set DDate = ?::timestamp", DateTime.Today.AddMonths(-4).ToString("yyyy-MM-dd"));
            AddDonation("101", "55", DialogResult.No);
            Assert.StartsWith("Successfully Saved!", Ui.Messages[0]);
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("select count(*) from BottleMaster")));
        }

        [Fact]
        public void UnknownDonorNumberIsReported()
        {
            // After Reset no donor exists, so 999 is unknown; once the message is answered the
            // form stays open until the last step closes it.
            Ui.ViaList("btnBottleMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnAdd")),
                EnterDonor("999"),
                Ui.Answer(DialogResult.OK),
                Ui.On<BottleMaster>(f => f.Close()));
            Assert.Equal("Donor Number Not Exist", Ui.Messages[0]);
        }

        [Fact]
        public void EmptyOrNonNumericFieldIsMarkedAndNothingSaved()
        {
            Db.Donor(101, 3);
            string weight = null, height = null, pulse = null;
            // FillDonation's queued click saves once with weight "heavy" before the next step
            // clears the height; that first attempt must raise no message box, or the drive fails.
            Ui.ViaList("btnBottleMaster",
                Ui.On<frmManageRecord>(f => Ui.Click(f, "btnAdd")),
                EnterDonor("101"),
                FillDonation("heavy"),
                Ui.On<BottleMaster>(f => Ui.Set(f, "txtheight", "")),
                Ui.On<BottleMaster>(f =>
                {
                    // PerformClick runs the save at once, unlike Ui.Click, so the error texts can
                    // be read in the same step; pulse 72 is valid and so gets an empty error.
                    Ui.Get<Button>(f, "btnSave").PerformClick();
                    weight = Ui.Error(f, "txtwgt");
                    height = Ui.Error(f, "txtheight");
                    pulse = Ui.Error(f, "txtpulse");
                    f.Close();
                }));
            Assert.Equal("Please Enter Donor Weight", weight);
            Assert.Equal("Please Enter Donor Height", height);
            Assert.Equal("", pulse);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from BottleMaster")));
        }
    }
}
