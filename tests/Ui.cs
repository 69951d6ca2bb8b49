using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Odbc;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BloodBank.Tests
{
    /// <summary>One step of a drive: it acts on the topmost window once that window is ready for it.</summary>
    class Step
    {
        public Func<Form, bool> Ready;
        public Action<Form> Act;
    }

    /// <summary>
    /// Drives the program's modal windows as a person would: from Application.Idle, each step acts
    /// on the topmost window once it is the one the step waits for. MessageBox texts are kept. A
    /// step that fails, an unexpected MessageBox or a drive stuck for 30 s closes the windows and fails the test.
    /// </summary>
    static class Ui
    {
        public static List<string> Messages = new List<string>();

        public static void Drive(Action start, params Step[] steps)
        {
            int next = 0;
            string failure = null;
            Stopwatch clock = Stopwatch.StartNew();
            Messages.Clear();
            EventHandler idle = (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (top == null)
                    return;
                if (failure == null && next < steps.Length && steps[next].Ready(top))
                {
                    try { steps[next++].Act(top); }
                    catch (Exception ex) { failure = "step " + next + ": " + ex; }
                }
                else if (failure != null || MessageText(top) != null || clock.Elapsed.TotalSeconds > 30)
                {
                    failure = failure ?? "stuck or unexpected message at step " + next + " on " + top.GetType().Name + " " + MessageText(top);
                    top.DialogResult = DialogResult.Cancel;
                    top.Close();
                }
            };
            Timer keepAwake = new Timer { Interval = 50 };
            keepAwake.Tick += delegate { };
            keepAwake.Start();
            Application.Idle += idle;
            try { start(); }
            finally { Application.Idle -= idle; keepAwake.Dispose(); }
            Assert.True(failure == null, failure + "\n" + string.Join("\n", Messages));
            Assert.Equal(steps.Length, next);
        }

        /// <summary>From the main window, opens the list behind the button, runs the steps, closes both.</summary>
        public static void ViaList(string listButton, params Step[] steps)
        {
            Drive(() => new frmMain().ShowDialog(), new[] { On<frmMain>(f => Click(f, listButton)) }
                .Concat(steps).Concat(new[] { On<frmManageRecord>(f => f.Close()), On<frmMain>(f => f.Close()) }).ToArray());
        }

        public static Step On<T>(Action<T> act) where T : Form
        {
            return new Step { Ready = f => f is T, Act = f => act((T)f) };
        }

        /// <summary>Answers the MessageBox on top with result, keeping its text.</summary>
        public static Step Answer(DialogResult result)
        {
            return new Step
            {
                Ready = f => MessageText(f) != null,
                Act = f => { Messages.Add(MessageText(f)); f.DialogResult = result; }
            };
        }

        static string MessageText(Form f)
        {
            FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? null : (string)field.GetValue(f);
        }

        public static T Get<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true).Single();
        }

        public static void Set(Form f, string name, string text)
        {
            Get<Control>(f, name).Text = text;
        }

        /// <summary>Clicks after this step returns, so a dialog that the click opens gets its own steps.</summary>
        public static void Click(Form f, string name)
        {
            Button button = Get<Button>(f, name);
            f.BeginInvoke((MethodInvoker)button.PerformClick);
        }

        public static string Error(Form f, string name)
        {
            ErrorProvider error = (ErrorProvider)f.GetType().GetField("Error", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            return error.GetError(Get<Control>(f, name));
        }
    }

    /// <summary>Makes and reads the rows a test needs, with parameterised SQL.</summary>
    static class Db
    {
        public static object Scalar(string sql, params object[] values)
        {
            using (OdbcConnection connection = new OdbcConnection(ConfigurationManager.ConnectionStrings["BloodBank"].ConnectionString))
            using (OdbcCommand command = new OdbcCommand(sql, connection))
            {
                foreach (object value in values)
                    command.Parameters.AddWithValue("p", value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public static void Reset()
        {
            Scalar("truncate DonorMaster, BottleMaster, DoctorMaster, PatientMaster, PatientBottleMaster restart identity");
        }

        public static void Donor(int dno, int bloodGroup)
        {
            Scalar("insert into DonorMaster (DNO, RegDate, BGroup, DName, Address, Country, State, City, PhoneH, PhoneO, Mobile, Email, Age, Sex)" +
                   " values (?, '2026-01-15', ?, ?, '12 Park Road', 1, 1, 2, '', '', '9800000000', 'donor@example.com', 30, 'Male')",
                   dno, bloodGroup, "Donor " + dno);
        }

        public static void Bottle(int dno, string donated, int status)
        {
            Scalar("insert into BottleMaster (DNO, weight, HB, BP1, BP2, Pulse, Height, DonationType, MExam, PDetail, IrrAntibodies, Result, DDate, Timest, status)" +
                   " values (?, 55, 13.5, 80, 120, '72', 170, 'Voluntary', 'Fit', '', 'None', '', ?::timestamp, current_date, ?)", dno, donated, status);
        }

        public static void Doctor(string name)
        {
            Scalar("insert into DoctorMaster (DoctorName, HospitalName, Address, City, State, Country, ContactNo, Mobile, Email)" +
                   " values (?, 'City Hospital', '1 Ring Road', 3, 2, 1, '0221234567', '9811111111', 'doc@example.com')", name);
        }
    }
}
