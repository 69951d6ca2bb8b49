namespace BloodBank
{
    partial class frmMain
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
            this.btnBottleMaster = new System.Windows.Forms.Button();
            this.btnDoctorMaster = new System.Windows.Forms.Button();
            this.btnPatientMaster = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnBottleMaster
            // 
            this.btnBottleMaster.Location = new System.Drawing.Point(24, 24);
            this.btnBottleMaster.Name = "btnBottleMaster";
            this.btnBottleMaster.Size = new System.Drawing.Size(200, 32);
            this.btnBottleMaster.TabIndex = 0;
            this.btnBottleMaster.Text = "Blood Donations";
            this.btnBottleMaster.Click += new System.EventHandler(this.btnBottleMaster_Click);
            // 
            // btnDoctorMaster
            // 
            this.btnDoctorMaster.Location = new System.Drawing.Point(24, 64);
            this.btnDoctorMaster.Name = "btnDoctorMaster";
            this.btnDoctorMaster.Size = new System.Drawing.Size(200, 32);
            this.btnDoctorMaster.TabIndex = 1;
            this.btnDoctorMaster.Text = "Doctors";
            this.btnDoctorMaster.Click += new System.EventHandler(this.btnDoctorMaster_Click);
            // 
            // btnPatientMaster
            // 
            this.btnPatientMaster.Location = new System.Drawing.Point(24, 104);
            this.btnPatientMaster.Name = "btnPatientMaster";
            this.btnPatientMaster.Size = new System.Drawing.Size(200, 32);
            this.btnPatientMaster.TabIndex = 2;
            this.btnPatientMaster.Text = "Patients";
            this.btnPatientMaster.Click += new System.EventHandler(this.btnPatientMaster_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 160);
            this.Controls.Add(this.btnBottleMaster);
            this.Controls.Add(this.btnDoctorMaster);
            this.Controls.Add(this.btnPatientMaster);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Blood Bank";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnBottleMaster;
        private System.Windows.Forms.Button btnDoctorMaster;
        private System.Windows.Forms.Button btnPatientMaster;
    }
}
