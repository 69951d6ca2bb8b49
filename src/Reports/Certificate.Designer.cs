namespace BloodBank.Reports
{
    partial class Certificate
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblCCNO = new System.Windows.Forms.Label();
            this.lblCCNOValue = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblNameValue = new System.Windows.Forms.Label();
            this.lblAge = new System.Windows.Forms.Label();
            this.lblAgeValue = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.lblSexValue = new System.Windows.Forms.Label();
            this.lblBloodGroup = new System.Windows.Forms.Label();
            this.lblBloodGroupValue = new System.Windows.Forms.Label();
            this.lblDoctor = new System.Windows.Forms.Label();
            this.lblDoctorValue = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblDateValue = new System.Windows.Forms.Label();
            this.lblBottles = new System.Windows.Forms.Label();
            this.lblBottlesValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(24, 16);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(476, 32);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Blood Transfusion Certificate";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCCNO
            // 
            this.lblCCNO.Location = new System.Drawing.Point(24, 64);
            this.lblCCNO.Name = "lblCCNO";
            this.lblCCNO.Size = new System.Drawing.Size(110, 20);
            this.lblCCNO.TabIndex = 1;
            this.lblCCNO.Text = "CCNO:";
            // 
            // lblCCNOValue
            // 
            this.lblCCNOValue.Location = new System.Drawing.Point(140, 64);
            this.lblCCNOValue.Name = "lblCCNOValue";
            this.lblCCNOValue.Size = new System.Drawing.Size(360, 20);
            this.lblCCNOValue.TabIndex = 2;
            this.lblCCNOValue.Text = "";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(24, 92);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(110, 20);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "Patient's Name:";
            // 
            // lblNameValue
            // 
            this.lblNameValue.Location = new System.Drawing.Point(140, 92);
            this.lblNameValue.Name = "lblNameValue";
            this.lblNameValue.Size = new System.Drawing.Size(360, 20);
            this.lblNameValue.TabIndex = 4;
            this.lblNameValue.Text = "";
            // 
            // lblAge
            // 
            this.lblAge.Location = new System.Drawing.Point(24, 120);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(110, 20);
            this.lblAge.TabIndex = 5;
            this.lblAge.Text = "Age:";
            // 
            // lblAgeValue
            // 
            this.lblAgeValue.Location = new System.Drawing.Point(140, 120);
            this.lblAgeValue.Name = "lblAgeValue";
            this.lblAgeValue.Size = new System.Drawing.Size(360, 20);
            this.lblAgeValue.TabIndex = 6;
            this.lblAgeValue.Text = "";
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(24, 148);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(110, 20);
            this.lblSex.TabIndex = 7;
            this.lblSex.Text = "Sex:";
            // 
            // lblSexValue
            // 
            this.lblSexValue.Location = new System.Drawing.Point(140, 148);
            this.lblSexValue.Name = "lblSexValue";
            this.lblSexValue.Size = new System.Drawing.Size(360, 20);
            this.lblSexValue.TabIndex = 8;
            this.lblSexValue.Text = "";
            // 
            // lblBloodGroup
            // 
            this.lblBloodGroup.Location = new System.Drawing.Point(24, 176);
            this.lblBloodGroup.Name = "lblBloodGroup";
            this.lblBloodGroup.Size = new System.Drawing.Size(110, 20);
            this.lblBloodGroup.TabIndex = 9;
            this.lblBloodGroup.Text = "Blood Group:";
            // 
            // lblBloodGroupValue
            // 
            this.lblBloodGroupValue.Location = new System.Drawing.Point(140, 176);
            this.lblBloodGroupValue.Name = "lblBloodGroupValue";
            this.lblBloodGroupValue.Size = new System.Drawing.Size(360, 20);
            this.lblBloodGroupValue.TabIndex = 10;
            this.lblBloodGroupValue.Text = "";
            // 
            // lblDoctor
            // 
            this.lblDoctor.Location = new System.Drawing.Point(24, 204);
            this.lblDoctor.Name = "lblDoctor";
            this.lblDoctor.Size = new System.Drawing.Size(110, 20);
            this.lblDoctor.TabIndex = 11;
            this.lblDoctor.Text = "Doctor Name:";
            // 
            // lblDoctorValue
            // 
            this.lblDoctorValue.Location = new System.Drawing.Point(140, 204);
            this.lblDoctorValue.Name = "lblDoctorValue";
            this.lblDoctorValue.Size = new System.Drawing.Size(360, 20);
            this.lblDoctorValue.TabIndex = 12;
            this.lblDoctorValue.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(24, 232);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(110, 20);
            this.lblDate.TabIndex = 13;
            this.lblDate.Text = "Date:";
            // 
            // lblDateValue
            // 
            this.lblDateValue.Location = new System.Drawing.Point(140, 232);
            this.lblDateValue.Name = "lblDateValue";
            this.lblDateValue.Size = new System.Drawing.Size(360, 20);
            this.lblDateValue.TabIndex = 14;
            this.lblDateValue.Text = "";
            // 
            // lblBottles
            // 
            this.lblBottles.Location = new System.Drawing.Point(24, 260);
            this.lblBottles.Name = "lblBottles";
            this.lblBottles.Size = new System.Drawing.Size(110, 20);
            this.lblBottles.TabIndex = 15;
            this.lblBottles.Text = "Bottles Issued:";
            // 
            // lblBottlesValue
            // 
            this.lblBottlesValue.Location = new System.Drawing.Point(140, 260);
            this.lblBottlesValue.Name = "lblBottlesValue";
            this.lblBottlesValue.Size = new System.Drawing.Size(360, 20);
            this.lblBottlesValue.TabIndex = 16;
            this.lblBottlesValue.Text = "";
            // 
            // Certificate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(524, 300);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblCCNO);
            this.Controls.Add(this.lblCCNOValue);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNameValue);
            this.Controls.Add(this.lblAge);
            this.Controls.Add(this.lblAgeValue);
            this.Controls.Add(this.lblSex);
            this.Controls.Add(this.lblSexValue);
            this.Controls.Add(this.lblBloodGroup);
            this.Controls.Add(this.lblBloodGroupValue);
            this.Controls.Add(this.lblDoctor);
            this.Controls.Add(this.lblDoctorValue);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblDateValue);
            this.Controls.Add(this.lblBottles);
            this.Controls.Add(this.lblBottlesValue);
            this.Name = "Certificate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Certificate";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblCCNO;
        private System.Windows.Forms.Label lblCCNOValue;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNameValue;
        private System.Windows.Forms.Label lblAge;
        private System.Windows.Forms.Label lblAgeValue;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label lblSexValue;
        private System.Windows.Forms.Label lblBloodGroup;
        private System.Windows.Forms.Label lblBloodGroupValue;
        private System.Windows.Forms.Label lblDoctor;
        private System.Windows.Forms.Label lblDoctorValue;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblDateValue;
        private System.Windows.Forms.Label lblBottles;
        private System.Windows.Forms.Label lblBottlesValue;
    }
}
