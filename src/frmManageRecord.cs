using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BloodBank
{
    /// <summary>
    /// Lists one table's rows and opens its data-entry form to add, view or update a row. The
    /// forms call back through MsgHandler after a save, and the list reloads.
    /// </summary>
    public partial class frmManageRecord : Form
    {
        public delegate void MsgHandler(params object[] args);

        private string tableName;
        private Action<MsgHandler> showAs_Add;
        private Action<MsgHandler, string[]> showAs_View;
        private Action<MsgHandler, string[]> showAs_Update;

        public frmManageRecord(string title, string tableName, Action<MsgHandler> showAs_Add,
            Action<MsgHandler, string[]> showAs_View, Action<MsgHandler, string[]> showAs_Update)
        {
            InitializeComponent();
            this.Text = title;
            this.tableName = tableName;
            this.showAs_Add = showAs_Add;
            this.showAs_View = showAs_View;
            this.showAs_Update = showAs_Update;
            RefreshData();
        }

        private void RefreshData(params object[] args)
        {
            DataTable dt = new DataTable();
            if (new clsDB().ADO().GetData("select * from " + tableName + " order by 1", ref dt))
                dgvRecords.DataSource = dt;
        }

        /// <summary>
        /// The selected row, all columns in table order as text (dates as short dates, the format
        /// that the forms' date pickers take); null (and a message) when none.
        /// </summary>
        private string[] SelectedRow()
        {
            if (dgvRecords.CurrentRow == null || dgvRecords.CurrentRow.DataBoundItem == null)
            {
                MessageBox.Show("Please select a record.", "Select", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            return ((DataRowView)dgvRecords.CurrentRow.DataBoundItem).Row.ItemArray
                .Select(v => v is DateTime ? ((DateTime)v).ToShortDateString() : v.ToString()).ToArray();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            showAs_Add(RefreshData);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            string[] row = SelectedRow();
            if (row != null)
                showAs_View(RefreshData, row);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string[] row = SelectedRow();
            if (row != null)
                showAs_Update(RefreshData, row);
        }
    }
}
