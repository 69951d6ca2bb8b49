using System;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace BloodBank
{
    /// <summary>
    /// Entry to the database named by the "BloodBank" connection string in App.config.
    /// </summary>
    public class clsDB
    {
        public clsADO ADO()
        {
            return new clsADO(ConfigurationManager.ConnectionStrings["BloodBank"].ConnectionString);
        }
    }

    /// <summary>
    /// Runs the forms' statements over ODBC. The OleDb parameters are bound by position to the
    /// "?" marks; a saved query runs as {call Name(?,...)}. A database error is shown in a
    /// MessageBox and the call returns false.
    /// </summary>
    public class clsADO
    {
        private string connectionString;

        public clsADO(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Both columns are loaded as text, with a "--Select--" row of value "-1" first.
        /// </summary>
        public void fillComboBoxWith(string sql, ComboBox comboBox, string displayMember, string valueMember)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(displayMember, typeof(string));
            dt.Columns.Add(valueMember, typeof(string));
            if (!GetData(sql, ref dt))
                return;
            DataRow row = dt.NewRow();
            row[displayMember] = "--Select--";
            row[valueMember] = "-1";
            dt.Rows.InsertAt(row, 0);
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DataSource = dt;
        }

        /// <summary>
        /// Replaces the list's items with the display texts as plain strings.
        /// </summary>
        public void fillListBoxWith(string sql, ListBox listBox, string displayMember, string valueMember)
        {
            DataTable dt = new DataTable();
            if (!GetData(sql, ref dt))
                return;
            listBox.Items.Clear();
            foreach (DataRow row in dt.Rows)
                listBox.Items.Add(row[displayMember].ToString());
        }

        public bool GetData(string sql, ref DataTable dataTable)
        {
            return Run(sql, null, dataTable);
        }

        public bool GetData(string savedQuery, OleDbParameter[] parameters, ref DataTable dataTable)
        {
            return Run(Call(savedQuery, parameters), parameters, dataTable);
        }

        public bool ExecuteSqlQuery(string sql, OleDbParameter[] parameters)
        {
            return Run(sql, parameters, null);
        }

        public bool ExecuteSql(string savedQuery, OleDbParameter[] parameters)
        {
            return Run(Call(savedQuery, parameters), parameters, null);
        }

        /// <summary>
        /// Copies the first row's values, as text, into values; throws when there is no row. Dates
        /// are written as short dates, the format that the forms' date pickers take.
        /// </summary>
        public int SelectData(string sql, string[] values)
        {
            DataTable dt = new DataTable();
            GetData(sql, ref dt);
            if (dt.Rows.Count == 0)
                throw new InvalidOperationException("No row for: " + sql);
            int count = Math.Min(values.Length, dt.Columns.Count);
            for (int i = 0; i < count; i++)
                values[i] = dt.Rows[0][i] is DateTime ? ((DateTime)dt.Rows[0][i]).ToShortDateString() : dt.Rows[0][i].ToString();
            return count;
        }

        private static string Call(string savedQuery, OleDbParameter[] parameters)
        {
            return "{call " + savedQuery + "(" + string.Join(",", parameters.Select(p => "?")) + ")}";
        }

        private bool Run(string sql, OleDbParameter[] parameters, DataTable dataTable)
        {
            try
            {
                using (OdbcConnection connection = new OdbcConnection(connectionString))
                using (OdbcCommand command = new OdbcCommand(sql, connection))
                {
                    foreach (OleDbParameter parameter in parameters ?? new OleDbParameter[0])
                        command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
                    connection.Open();
                    if (dataTable == null)
                        command.ExecuteNonQuery();
                    else
                        new OdbcDataAdapter(command).Fill(dataTable);
                }
                return true;
            }
            catch (OdbcException ex)
            {
                MessageBox.Show(ex.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
