/*
 * Shows a modal form for adding, viewing or editing a doctor record: name, hospital, address,
 * country, state, city, contact number, mobile and email. The static showAs_ methods build the
 * form, prefill it from a string array and set the static fields that the Save handler reads
 * later. btnSave_Click uses dbAction to choose between saveData, which inserts through
 * "InsertDoctor", and updateData, which runs an UPDATE keyed on AutoId. Both run ValidateConrtol
 * first and write only when it reports zero errors, then call the caller's modRefreshData
 * callback. The country, state and city combo boxes cascade, so a country selection reloads the
 * states and a state selection reloads the cities.
 */
using BloodBank.Properties;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace BloodBank
{
	public class DoctorMaster : frmDataEntry
	{
		private GroupBox groupBox3;

		private IContainer components = null;

		private TextBox txtHospitalName;

		private Label label6;

		private TextBox txtDoctorName;

		private Label label3;

		private TextBox txtAddress;

		private Label label7;

		private TextBox txtEmail;

		private Label label22;

		private TextBox txtMobile;

		private Label label21;

		private ComboBox cmbcity;

		private Label label20;

		private ComboBox cmbstate;

		private Label label19;

		private ComboBox cmbcountry;

		private Label label18;

		/// <summary>
		/// "I" for insert and "U" for update. saveData reads it to word its message as "Saved" or
		/// "Updated", and ClearControls sets it back to "I".
		/// </summary>
		private string TranFlag = "I";

		/// <summary>
		/// Key of the record being edited, bound to the WHERE clause in updateData. It stays empty
		/// in add mode.
		/// </summary>
		private string AutoId = "";

		private ErrorProvider Error;

		/// <summary>
		/// Static, so it is shared by every instance. Each showAs_ method sets it before opening
		/// the form, and the save paths invoke it after a successful write.
		/// </summary>
		private static frmManageRecord.MsgHandler modRefreshData;

		private TextBox txtContectNo;

		private Label label1;

		/// <summary>
		/// Either "add" or "update". btnSave_Click treats any value other than "add" as an update.
		/// </summary>
		private static string dbAction;

		public DoctorMaster()
		{
			this.InitializeComponent();
			// Fills the country list with CountryName as the display text and ID as the value. The
			// showAs_ methods set SelectedValue only after this, so the list must already be
			// loaded here.
			string sqlCountry = "Select  ID,CountryName from CountryMaster";
			new clsDB().ADO().fillComboBoxWith(sqlCountry, this.cmbcountry, "CountryName", "ID");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtContectNo = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtMobile = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.cmbcity = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.cmbstate = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cmbcountry = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtHospitalName = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtDoctorName = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Error = new System.Windows.Forms.ErrorProvider(this.components);
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.Error).BeginInit();
			base.SuspendLayout();
			this.lblHeader.Size = new System.Drawing.Size(762, 44);
			this.lblHeader.Text = "       Doctor Detail Form";
			this.btnCancel.Location = new System.Drawing.Point(610, 308);
			this.btnSave.Location = new System.Drawing.Point(519, 308);
			base.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			base.groupBox1.Size = new System.Drawing.Size(780, 8);
			base.groupBox2.Location = new System.Drawing.Point(-6, 289);
			base.groupBox2.Size = new System.Drawing.Size(780, 8);
			this.groupBox3.Controls.Add(this.txtContectNo);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.txtEmail);
			this.groupBox3.Controls.Add(this.label22);
			this.groupBox3.Controls.Add(this.txtMobile);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.cmbcity);
			this.groupBox3.Controls.Add(this.label20);
			this.groupBox3.Controls.Add(this.cmbstate);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.cmbcountry);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.txtAddress);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.txtHospitalName);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.txtDoctorName);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBox3.Location = new System.Drawing.Point(8, 53);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(754, 233);
			this.groupBox3.TabIndex = 42;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Doctor's Detail";
			this.txtContectNo.BackColor = System.Drawing.SystemColors.Window;
			this.txtContectNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtContectNo.Location = new System.Drawing.Point(533, 56);
			this.txtContectNo.Name = "txtContectNo";
			this.txtContectNo.Size = new System.Drawing.Size(121, 21);
			this.txtContectNo.TabIndex = 93;
			this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75f);
			this.label1.Location = new System.Drawing.Point(442, 59);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(78, 19);
			this.label1.TabIndex = 92;
			this.label1.Text = "Contect No:";
			this.txtEmail.BackColor = System.Drawing.SystemColors.Window;
			this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtEmail.Location = new System.Drawing.Point(532, 95);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(121, 21);
			this.txtEmail.TabIndex = 80;
			this.label22.Font = new System.Drawing.Font("Times New Roman", 9.75f);
			this.label22.Location = new System.Drawing.Point(470, 96);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(49, 19);
			this.label22.TabIndex = 79;
			this.label22.Text = "Email:";
			this.txtMobile.BackColor = System.Drawing.SystemColors.Window;
			this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMobile.Location = new System.Drawing.Point(532, 21);
			this.txtMobile.Name = "txtMobile";
			this.txtMobile.Size = new System.Drawing.Size(121, 21);
			this.txtMobile.TabIndex = 78;
			this.label21.Font = new System.Drawing.Font("Times New Roman", 9.75f);
			this.label21.Location = new System.Drawing.Point(466, 24);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(53, 19);
			this.label21.TabIndex = 77;
			this.label21.Text = "Mobile:";
			this.cmbcity.FormattingEnabled = true;
			this.cmbcity.Location = new System.Drawing.Point(114, 177);
			this.cmbcity.Name = "cmbcity";
			this.cmbcity.Size = new System.Drawing.Size(121, 23);
			this.cmbcity.TabIndex = 76;
			this.label20.Font = new System.Drawing.Font("Times New Roman", 9.75f);
			this.label20.Location = new System.Drawing.Point(56, 182);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(38, 19);
			this.label20.TabIndex = 75;
			this.label20.Text = "City:";
			this.cmbstate.FormattingEnabled = true;
			this.cmbstate.Location = new System.Drawing.Point(301, 142);
			this.cmbstate.Name = "cmbstate";
			this.cmbstate.Size = new System.Drawing.Size(121, 23);
			this.cmbstate.TabIndex = 74;
			this.cmbstate.SelectedIndexChanged += new System.EventHandler(this.cmbstate_SelectedIndexChanged);
			this.cmbstate.SelectionChangeCommitted += new System.EventHandler(this.cmbstate_SelectionChangeCommitted);
			this.label19.Font = new System.Drawing.Font("Times New Roman", 9.75f);
			this.label19.Location = new System.Drawing.Point(247, 146);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(42, 19);
			this.label19.TabIndex = 73;
			this.label19.Text = "State:";
			this.cmbcountry.FormattingEnabled = true;
			this.cmbcountry.Location = new System.Drawing.Point(114, 142);
			this.cmbcountry.Name = "cmbcountry";
			this.cmbcountry.Size = new System.Drawing.Size(121, 23);
			this.cmbcountry.TabIndex = 72;
			this.cmbcountry.SelectedIndexChanged += new System.EventHandler(this.cmbcountry_SelectedIndexChanged);
			this.cmbcountry.SelectionChangeCommitted += new System.EventHandler(this.cmbcountry_SelectionChangeCommitted);
			this.label18.Font = new System.Drawing.Font("Times New Roman", 9.75f);
			this.label18.Location = new System.Drawing.Point(42, 146);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(60, 19);
			this.label18.TabIndex = 71;
			this.label18.Text = "Country:";
			this.txtAddress.BackColor = System.Drawing.SystemColors.Window;
			this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAddress.Location = new System.Drawing.Point(116, 75);
			this.txtAddress.Multiline = true;
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(257, 57);
			this.txtAddress.TabIndex = 51;
			this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75f);
			this.label7.Location = new System.Drawing.Point(42, 89);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(60, 19);
			this.label7.TabIndex = 50;
			this.label7.Text = "Address:";
			this.txtHospitalName.BackColor = System.Drawing.SystemColors.Window;
			this.txtHospitalName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtHospitalName.Location = new System.Drawing.Point(116, 46);
			this.txtHospitalName.Name = "txtHospitalName";
			this.txtHospitalName.Size = new System.Drawing.Size(257, 21);
			this.txtHospitalName.TabIndex = 49;
			this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75f);
			this.label6.Location = new System.Drawing.Point(-2, 49);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 19);
			this.label6.TabIndex = 48;
			this.label6.Text = "Hospital Name:";
			this.txtDoctorName.BackColor = System.Drawing.SystemColors.Window;
			this.txtDoctorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDoctorName.Location = new System.Drawing.Point(117, 20);
			this.txtDoctorName.Name = "txtDoctorName";
			this.txtDoctorName.Size = new System.Drawing.Size(255, 21);
			this.txtDoctorName.TabIndex = 44;
			this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75f);
			this.label3.Location = new System.Drawing.Point(10, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 19);
			this.label3.TabIndex = 43;
			this.label3.Text = "Doctor Name:";
			this.Error.ContainerControl = this;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.ClientSize = new System.Drawing.Size(762, 354);
			base.Controls.Add(this.groupBox3);
			base.Name = "DoctorMaster";
			this.Text = "Doctor Master";
			base.Controls.SetChildIndex(this.btnCancel, 0);
			base.Controls.SetChildIndex(this.btnSave, 0);
			base.Controls.SetChildIndex(this.groupBox3, 0);
			base.Controls.SetChildIndex(this.groupBox1, 0);
			base.Controls.SetChildIndex(this.lblHeader, 0);
			base.Controls.SetChildIndex(this.groupBox2, 0);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.Error).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Sets dbAction before the form is built, so a later Save takes the insert path.
		/// </summary>
		public static void showAs_Add(frmManageRecord.MsgHandler msg)
		{
			DoctorMaster.dbAction = "add";
			DoctorMaster.modRefreshData = msg;
			DoctorMaster doctorMaster = new DoctorMaster();
			doctorMaster.ShowDialog();
		}

		/// <summary>
		/// Expects obj as 0 AutoId, 1 doctor name, 2 hospital, 3 address, 4 city, 5 state, 6
		/// country, 7 contact, 8 mobile, 9 email. Country is set before state, and state before
		/// city, so each list is filled by the previous combo's SelectedIndexChanged handler before
		/// its own value is assigned.
		/// </summary>
		public static void showAs_View(frmManageRecord.MsgHandler msg, string[] obj)
		{
			DoctorMaster.modRefreshData = msg;
			DoctorMaster doctorMaster = new DoctorMaster();
			doctorMaster.AutoId = obj[0];
			doctorMaster.txtDoctorName.Text = obj[1].Trim();
			doctorMaster.txtHospitalName.Text = obj[2].Trim();
			doctorMaster.txtAddress.Text = obj[3].Trim();
			doctorMaster.cmbcountry.SelectedValue = obj[6].Trim();
			doctorMaster.cmbstate.SelectedValue = obj[5].Trim();
			doctorMaster.cmbcity.SelectedValue = obj[4].Trim();
			doctorMaster.txtContectNo.Text = obj[7].Trim();
			doctorMaster.txtMobile.Text = obj[8].Trim();
			doctorMaster.txtEmail.Text = obj[9].Trim();
			// Locks every input, hides Save and relabels Cancel as Close, so the dialog can only
			// be read and dismissed.
			doctorMaster.txtDoctorName.ReadOnly = true;
			doctorMaster.txtHospitalName.ReadOnly = true;
			doctorMaster.txtAddress.ReadOnly = true;
			doctorMaster.cmbcountry.Enabled = false;
			doctorMaster.cmbstate.Enabled = false;
			doctorMaster.cmbcity.Enabled = false;
			doctorMaster.txtContectNo.ReadOnly = true;
			doctorMaster.txtMobile.ReadOnly = true;
			doctorMaster.txtEmail.ReadOnly = true;
			doctorMaster.btnSave.Visible = false;
			doctorMaster.btnCancel.Text = "Close";
			doctorMaster.ShowDialog();
		}

		/// <summary>
		/// Uses the same prefill order as showAs_View and sets dbAction to "update", so Save runs
		/// updateData against AutoId.
		/// </summary>
		public static void showAs_Update(frmManageRecord.MsgHandler msg, string[] obj)
		{
			DoctorMaster.dbAction = "update";
			DoctorMaster.modRefreshData = msg;
			DoctorMaster doctorMaster = new DoctorMaster();
			doctorMaster.AutoId = obj[0];
			doctorMaster.txtDoctorName.Text = obj[1].Trim();
			doctorMaster.txtHospitalName.Text = obj[2].Trim();
			doctorMaster.txtAddress.Text = obj[3].Trim();
			doctorMaster.cmbcountry.SelectedValue = obj[6].Trim();
			doctorMaster.cmbstate.SelectedValue = obj[5].Trim();
			doctorMaster.cmbcity.SelectedValue = obj[4].Trim();
			doctorMaster.txtContectNo.Text = obj[7].Trim();
			doctorMaster.txtMobile.Text = obj[8].Trim();
			doctorMaster.txtEmail.Text = obj[9].Trim();
			doctorMaster.TranFlag = "U";
			doctorMaster.btnSave.Text = "Update";
			doctorMaster.ShowDialog();
		}

		/// <summary>
		/// Runs only on a user's selection. It skips an empty value and the -1 value that
		/// ClearControls assigns.
		/// </summary>
		private void cmbcountry_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (Convert.ToString(this.cmbcountry.SelectedValue) != "" && Convert.ToString(this.cmbcountry.SelectedValue) != "-1")
			{
				string sqlState = "Select StateID,StateName from StateMaster where CountryID=" + this.cmbcountry.SelectedValue;
				new clsDB().ADO().fillComboBoxWith(sqlState, this.cmbstate, "StateName", "StateID");
			}
		}

		/// <summary>
		/// Has no guard, so any committed state selection reloads the city list.
		/// </summary>
		private void cmbstate_SelectionChangeCommitted(object sender, EventArgs e)
		{
			string sqlCity = "Select CityID,CityName from CityMaster where StateID=" + this.cmbstate.SelectedValue;
			new clsDB().ADO().fillComboBoxWith(sqlCity, this.cmbcity, "CityName", "CityID");
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (DoctorMaster.dbAction == "add")
			{
				this.saveData();
			}
			else
			{
				this.updateData();
			}
		}

		/// <summary>
		/// OleDb binds ? placeholders by position, so the parameter array must follow the SET
		/// column order with AutoId last for the WHERE clause.
		/// </summary>
		private void updateData()
		{
			if (this.ValidateConrtol() == 0)
			{
				this.TranFlag = "U";
				OleDbParameter[] para = new OleDbParameter[]
				{
					new OleDbParameter("@DoctorName", this.txtDoctorName.Text),
					new OleDbParameter("@HospitalName", this.txtHospitalName.Text),
					new OleDbParameter("@Address", this.txtAddress.Text),
					new OleDbParameter("@City", this.cmbcity.SelectedValue),
					new OleDbParameter("@State", this.cmbstate.SelectedValue),
					new OleDbParameter("@Country", this.cmbcountry.SelectedValue),
					new OleDbParameter("@ContactNo", this.txtContectNo.Text),
					new OleDbParameter("@Mobile", this.txtMobile.Text),
					new OleDbParameter("@Email", this.txtEmail.Text),
					new OleDbParameter("@AutoId", this.AutoId)
				};
				string cmdText = "Update DoctorMaster Set DoctorName = ?,HospitalName = ?,Address = ?,City = ?,State = ?,Country = ?,ContactNo = ?,Mobile = ?,\tEmail = ? Where AutoId = ?";
				bool flag = new clsDB().ADO().ExecuteSqlQuery(cmdText, para);
				// On success it notifies the caller, reports the update and closes. On failure the
				// form stays open with its data.
				if (flag)
				{
					DoctorMaster.modRefreshData("Activated!!");
					MessageBox.Show("Successfully Updated!", "Save", MessageBoxButtons.OK, MessageBoxIcon.Question);
					base.Close();
					isClosing = true;
				}
			}
		}

		/// <summary>
		/// Sends nine values to the "InsertDoctor" command and leaves AutoId out, because the
		/// record does not exist yet.
		/// </summary>
		private void saveData()
		{
			if (this.ValidateConrtol() == 0)
			{
				OleDbParameter[] para = new OleDbParameter[]
				{
					new OleDbParameter("@DoctorName", this.txtDoctorName.Text),
					new OleDbParameter("@HospitalName", this.txtHospitalName.Text),
					new OleDbParameter("@Address", this.txtAddress.Text),
					new OleDbParameter("@City", this.cmbcity.SelectedValue),
					new OleDbParameter("@State", this.cmbstate.SelectedValue),
					new OleDbParameter("@Country", this.cmbcountry.SelectedValue),
					new OleDbParameter("@ContactNo", this.txtContectNo.Text),
					new OleDbParameter("@Mobile", this.txtMobile.Text),
					new OleDbParameter("@Email", this.txtEmail.Text)
				};
				bool flag = new clsDB().ADO().ExecuteSql("InsertDoctor", para);
				if (flag)
				{
					DoctorMaster.modRefreshData("Activated!!");
					// With TranFlag "I", the message reads "Successfully Saved!" and asks whether
					// to add another. Answering Yes clears the form and keeps the dialog open for
					// the next insert.
					DialogResult dialogResult = MessageBox.Show("Successfully " + (this.TranFlag == "I" ? "Saved" : "Updated") + "! \n Do you want to add another data?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (dialogResult == DialogResult.Yes)
					{
						this.ClearControls();
					}
					else
					{
						base.Close();
					}
					isClosing = true;
				}
			}
		}

		/// <summary>
		/// Returns the number of failed checks. Stale error icons are cleared first, and each
		/// failure marks its own control. The contact number is not checked. Mobile fails when
		/// empty or not numeric. For example, an empty doctor name plus a mobile of "12ab" returns
		/// 2, and nothing is saved.
		/// </summary>
		private int ValidateConrtol()
		{
			int num = 0;
			this.Error.Clear();
			if (!clsFunctions.showMessage(this.txtDoctorName, "Please Enter Doctor Name"))
			{
				this.Error.SetError(this.txtDoctorName, "Please Enter Doctor Name");
				num++;
			}
			if (!clsFunctions.showMessage(this.txtHospitalName, "Please Enter Hospital Name"))
			{
				this.Error.SetError(this.txtHospitalName, "Please Enter Hospital Name");
				num++;
			}
			if (!clsFunctions.showMessage(this.txtAddress, "Please Enter Donor Address"))
			{
				this.Error.SetError(this.txtAddress, "Please Enter Donor Address");
				num++;
			}
			if (!clsFunctions.showMessage(this.txtEmail, "Please Enter Email Id"))
			{
				this.Error.SetError(this.txtEmail, "Please Enter Email Id");
				num++;
			}
			if (!clsFunctions.showMessage(this.txtMobile, "Please Enter Mobile No") || !clsFunctions.isNumeric(this.txtMobile.Text))
			{
				this.Error.SetError(this.txtMobile, "Please Enter Mobile No");
				num++;
			}
			if (!clsFunctions.showMessage(this.cmbcountry, "Please Select Country"))
			{
				this.Error.SetError(this.cmbcountry, "Please Select Country");
				num++;
			}
			if (!clsFunctions.showMessage(this.cmbstate, "Please Select State"))
			{
				this.Error.SetError(this.cmbstate, "Please Select State");
				num++;
			}
			if (!clsFunctions.showMessage(this.cmbcity, "Please Select City"))
			{
				this.Error.SetError(this.cmbcity, "Please Select City");
				num++;
			}
			return num;
		}

		/// <summary>
		/// Unlike SelectionChangeCommitted, this also fires when code sets SelectedValue, as the
		/// showAs_ prefill does. It additionally ignores index 0.
		/// </summary>
		private void cmbcountry_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Convert.ToString(this.cmbcountry.SelectedValue) != "" && Convert.ToString(this.cmbcountry.SelectedValue) != "-1" && this.cmbcountry.SelectedIndex != 0)
			{
				string sqlState = "Select StateID,StateName from StateMaster where CountryID=" + this.cmbcountry.SelectedValue;
				new clsDB().ADO().fillComboBoxWith(sqlState, this.cmbstate, "StateName", "StateID");
			}
		}

		private void cmbstate_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Convert.ToString(this.cmbstate.SelectedValue) != "" && Convert.ToString(this.cmbstate.SelectedValue) != "-1" && this.cmbstate.SelectedIndex != 0)
			{
				string sqlCity = "Select CityID,CityName from CityMaster where StateID=" + this.cmbstate.SelectedValue;
				new clsDB().ADO().fillComboBoxWith(sqlCity, this.cmbcity, "CityName", "CityID");
			}
		}

		/// <summary>
		/// Returns the form to add mode by resetting TranFlag, AutoId and dbAction, so the next
		/// Save inserts a new record.
		/// </summary>
		private void ClearControls()
		{
			this.txtDoctorName.Text = "";
			this.txtHospitalName.Text = "";
			this.txtAddress.Text = "";
			this.cmbcity.SelectedValue = -1;
			this.cmbstate.SelectedValue = -1;
			this.cmbcountry.SelectedValue = -1;
			this.txtContectNo.Text = "";
			this.txtMobile.Text = "";
			this.txtEmail.Text = "";
			this.TranFlag = "I";
			this.AutoId = "";
			DoctorMaster.dbAction = "add";
		}
	}
}
