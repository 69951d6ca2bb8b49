namespace BloodBank
{
    partial class PatientsMaster
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lstBottleUsedFrom = new System.Windows.Forms.ListBox();
            this.BtnRemoveBottle = new System.Windows.Forms.Button();
            this.btnIssueBottle = new System.Windows.Forms.Button();
            this.cmbDoctorName = new System.Windows.Forms.ComboBox();
            this.cmbAge = new System.Windows.Forms.ComboBox();
            this.lstBottleUsed = new System.Windows.Forms.ListBox();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.txtage = new System.Windows.Forms.TextBox();
            this.cmbBloodGroop = new System.Windows.Forms.ComboBox();
            this.cmbsex = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbTranfusion = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPatientName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCCNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnprint = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Size = new System.Drawing.Size(762, 44);
            this.lblHeader.Text = "       Patient Detail's Form";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(685, 486);
            this.btnCancel.TabIndex = 17;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(614, 486);
            this.btnSave.TabIndex = 16;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(780, 8);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(-6, 472);
            this.groupBox2.Size = new System.Drawing.Size(780, 8);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lstBottleUsedFrom);
            this.groupBox3.Controls.Add(this.BtnRemoveBottle);
            this.groupBox3.Controls.Add(this.btnIssueBottle);
            this.groupBox3.Controls.Add(this.cmbDoctorName);
            this.groupBox3.Controls.Add(this.cmbAge);
            this.groupBox3.Controls.Add(this.lstBottleUsed);
            this.groupBox3.Controls.Add(this.cmbCategory);
            this.groupBox3.Controls.Add(this.txtage);
            this.groupBox3.Controls.Add(this.cmbBloodGroop);
            this.groupBox3.Controls.Add(this.cmbsex);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.dtpDate);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.cmbTranfusion);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtRemarks);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtPatientName);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtCCNo);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(5, 55);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(742, 419);
            this.groupBox3.TabIndex = 43;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Patient's Detail";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // lstBottleUsedFrom
            // 
            this.lstBottleUsedFrom.FormattingEnabled = true;
            this.lstBottleUsedFrom.ItemHeight = 15;
            this.lstBottleUsedFrom.Location = new System.Drawing.Point(151, 208);
            this.lstBottleUsedFrom.Name = "lstBottleUsedFrom";
            this.lstBottleUsedFrom.Size = new System.Drawing.Size(148, 94);
            this.lstBottleUsedFrom.TabIndex = 98;
            // 
            // BtnRemoveBottle
            // 
            this.BtnRemoveBottle.Location = new System.Drawing.Point(305, 255);
            this.BtnRemoveBottle.Name = "BtnRemoveBottle";
            this.BtnRemoveBottle.Size = new System.Drawing.Size(125, 23);
            this.BtnRemoveBottle.TabIndex = 13;
            this.BtnRemoveBottle.Text = "Remove Bottle";
            this.BtnRemoveBottle.UseVisualStyleBackColor = true;
            this.BtnRemoveBottle.Click += new System.EventHandler(this.BtnRemoveBottle_Click);
            // 
            // btnIssueBottle
            // 
            this.btnIssueBottle.Location = new System.Drawing.Point(305, 226);
            this.btnIssueBottle.Name = "btnIssueBottle";
            this.btnIssueBottle.Size = new System.Drawing.Size(119, 23);
            this.btnIssueBottle.TabIndex = 12;
            this.btnIssueBottle.Text = "Issue Bottle";
            this.btnIssueBottle.UseVisualStyleBackColor = true;
            this.btnIssueBottle.Click += new System.EventHandler(this.btnIssueBottle_Click);
            // 
            // cmbDoctorName
            // 
            this.cmbDoctorName.FormattingEnabled = true;
            this.cmbDoctorName.Location = new System.Drawing.Point(149, 127);
            this.cmbDoctorName.Name = "cmbDoctorName";
            this.cmbDoctorName.Size = new System.Drawing.Size(383, 23);
            this.cmbDoctorName.TabIndex = 8;
            // 
            // cmbAge
            // 
            this.cmbAge.FormattingEnabled = true;
            this.cmbAge.Items.AddRange(new object[] {
            "Year",
            "Month",
            "Days"});
            this.cmbAge.Location = new System.Drawing.Point(238, 74);
            this.cmbAge.Name = "cmbAge";
            this.cmbAge.Size = new System.Drawing.Size(86, 23);
            this.cmbAge.TabIndex = 6;
            // 
            // lstBottleUsed
            // 
            this.lstBottleUsed.FormattingEnabled = true;
            this.lstBottleUsed.ItemHeight = 15;
            this.lstBottleUsed.Location = new System.Drawing.Point(436, 214);
            this.lstBottleUsed.Name = "lstBottleUsed";
            this.lstBottleUsed.Size = new System.Drawing.Size(148, 94);
            this.lstBottleUsed.TabIndex = 14;
            // 
            // cmbCategory
            // 
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Items.AddRange(new object[] {
            "Rush",
            "Urgent",
            "Plan"});
            this.cmbCategory.Location = new System.Drawing.Point(151, 154);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(86, 23);
            this.cmbCategory.TabIndex = 9;
            // 
            // txtage
            // 
            this.txtage.BackColor = System.Drawing.SystemColors.Window;
            this.txtage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtage.Location = new System.Drawing.Point(151, 74);
            this.txtage.Name = "txtage";
            this.txtage.Size = new System.Drawing.Size(81, 21);
            this.txtage.TabIndex = 5;
            // 
            // cmbBloodGroop
            // 
            this.cmbBloodGroop.FormattingEnabled = true;
            this.cmbBloodGroop.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cmbBloodGroop.Location = new System.Drawing.Point(149, 45);
            this.cmbBloodGroop.Name = "cmbBloodGroop";
            this.cmbBloodGroop.Size = new System.Drawing.Size(121, 23);
            this.cmbBloodGroop.TabIndex = 3;
            this.cmbBloodGroop.SelectedIndexChanged += new System.EventHandler(this.cmbBloodGroop_SelectedIndexChanged);
            // 
            // cmbsex
            // 
            this.cmbsex.FormattingEnabled = true;
            this.cmbsex.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cmbsex.Location = new System.Drawing.Point(316, 44);
            this.cmbsex.Name = "cmbsex";
            this.cmbsex.Size = new System.Drawing.Size(86, 23);
            this.cmbsex.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label4.Location = new System.Drawing.Point(278, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 19);
            this.label4.TabIndex = 97;
            this.label4.Text = "Sex:";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd-MM-yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(314, 17);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(93, 21);
            this.dtpDate.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label17.Location = new System.Drawing.Point(271, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 19);
            this.label17.TabIndex = 95;
            this.label17.Text = "Date:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label2.Location = new System.Drawing.Point(83, 313);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 19);
            this.label2.TabIndex = 94;
            this.label2.Text = "Remarks:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label1.Location = new System.Drawing.Point(56, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 19);
            this.label1.TabIndex = 92;
            this.label1.Text = "Doctor Name:";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label22.Location = new System.Drawing.Point(79, 158);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 19);
            this.label22.TabIndex = 79;
            this.label22.Text = "Category:";
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label21.Location = new System.Drawing.Point(48, 100);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 19);
            this.label21.TabIndex = 77;
            this.label21.Text = "Patient's Name:";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label20.Location = new System.Drawing.Point(65, 208);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 19);
            this.label20.TabIndex = 75;
            this.label20.Text = "Bottle Used:";
            // 
            // cmbTranfusion
            // 
            this.cmbTranfusion.FormattingEnabled = true;
            this.cmbTranfusion.Items.AddRange(new object[] {
            "S.Anaemia",
            "Anaemia",
            "Surgery",
            "Preg.Anaemia"});
            this.cmbTranfusion.Location = new System.Drawing.Point(149, 180);
            this.cmbTranfusion.Name = "cmbTranfusion";
            this.cmbTranfusion.Size = new System.Drawing.Size(121, 23);
            this.cmbTranfusion.TabIndex = 10;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label18.Location = new System.Drawing.Point(45, 184);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(93, 19);
            this.label18.TabIndex = 71;
            this.label18.Text = "Ind. Tranfusion:";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.Location = new System.Drawing.Point(149, 314);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(384, 71);
            this.txtRemarks.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label7.Location = new System.Drawing.Point(104, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 19);
            this.label7.TabIndex = 50;
            this.label7.Text = "Age:";
            // 
            // txtPatientName
            // 
            this.txtPatientName.BackColor = System.Drawing.SystemColors.Window;
            this.txtPatientName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatientName.Location = new System.Drawing.Point(151, 100);
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Size = new System.Drawing.Size(381, 21);
            this.txtPatientName.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label6.Location = new System.Drawing.Point(21, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 19);
            this.label6.TabIndex = 48;
            this.label6.Text = "Patient Blood Groop:";
            // 
            // txtCCNo
            // 
            this.txtCCNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCCNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCCNo.Location = new System.Drawing.Point(151, 20);
            this.txtCCNo.Name = "txtCCNo";
            this.txtCCNo.Size = new System.Drawing.Size(75, 21);
            this.txtCCNo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(97, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 19);
            this.label3.TabIndex = 43;
            this.label3.Text = "CCNO:";
            // 
            // Error
            // 
            this.Error.ContainerControl = this;
            // 
            // btnprint
            // 
            this.btnprint.Location = new System.Drawing.Point(530, 487);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(75, 23);
            this.btnprint.TabIndex = 44;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Visible = false;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // PatientsMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(762, 519);
            this.Controls.Add(this.btnprint);
            this.Controls.Add(this.groupBox3);
            this.Name = "PatientsMaster";
            this.Text = "Patient Detail's Form";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lblHeader, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.btnprint, 0);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbTranfusion;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPatientName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCCNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbBloodGroop;
        private System.Windows.Forms.ComboBox cmbsex;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtage;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.ListBox lstBottleUsed;
        private System.Windows.Forms.ErrorProvider Error;
        private System.Windows.Forms.ComboBox cmbAge;
        private System.Windows.Forms.ComboBox cmbDoctorName;
        private System.Windows.Forms.Button btnIssueBottle;
        private System.Windows.Forms.Button BtnRemoveBottle;
        private System.Windows.Forms.ListBox lstBottleUsedFrom;
        private System.Windows.Forms.Button btnprint;
    }
}
