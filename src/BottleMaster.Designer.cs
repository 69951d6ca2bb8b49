namespace BloodBank
{
    partial class BottleMaster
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
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtbottle = new System.Windows.Forms.TextBox();
            this.lblbottle = new System.Windows.Forms.Label();
            this.txtdescr = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtanti = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbdonation = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtheight = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txthemo = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtmobile = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbcity = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbstate = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbcountry = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtdate = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.txtmedical = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtbp2 = new System.Windows.Forms.TextBox();
            this.txtbp1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtpulse = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtwgt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbsex = new System.Windows.Forms.ComboBox();
            this.txtphoneo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtphoneh = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtaddress = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtage = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbblgrp = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtregistered = new System.Windows.Forms.DateTimePicker();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtdonor = new System.Windows.Forms.TextBox();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Image = global::BloodBank.Properties.Resources.medical;
            this.lblHeader.Size = new System.Drawing.Size(753, 44);
            this.lblHeader.Text = "         Blood Dontate Form";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(676, 564);
            this.btnCancel.TabIndex = 123;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(605, 564);
            this.btnSave.TabIndex = 122;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(771, 8);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(-6, 550);
            this.groupBox2.Size = new System.Drawing.Size(771, 8);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label2.Location = new System.Drawing.Point(262, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 40;
            this.label2.Text = "Donor No:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtbottle);
            this.groupBox3.Controls.Add(this.lblbottle);
            this.groupBox3.Controls.Add(this.txtdescr);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.txtanti);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.cmbdonation);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.txtheight);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.txthemo);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.txtEmail);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.txtmobile);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.cmbcity);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.cmbstate);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.cmbcountry);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtdate);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtmedical);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtbp2);
            this.groupBox3.Controls.Add(this.txtbp1);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.txtpulse);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtwgt);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.cmbsex);
            this.groupBox3.Controls.Add(this.txtphoneo);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtphoneh);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtaddress);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtname);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtage);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.cmbblgrp);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(8, 55);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(742, 482);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Blood Donate Form";
            // 
            // txtbottle
            // 
            this.txtbottle.BackColor = System.Drawing.SystemColors.Window;
            this.txtbottle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbottle.Location = new System.Drawing.Point(116, 22);
            this.txtbottle.Name = "txtbottle";
            this.txtbottle.Size = new System.Drawing.Size(121, 21);
            this.txtbottle.TabIndex = 95;
            this.txtbottle.Visible = false;
            // 
            // lblbottle
            // 
            this.lblbottle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblbottle.Location = new System.Drawing.Point(32, 24);
            this.lblbottle.Name = "lblbottle";
            this.lblbottle.Size = new System.Drawing.Size(73, 19);
            this.lblbottle.TabIndex = 94;
            this.lblbottle.Text = "Bottle No:";
            this.lblbottle.Visible = false;
            // 
            // txtdescr
            // 
            this.txtdescr.BackColor = System.Drawing.SystemColors.Window;
            this.txtdescr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtdescr.Location = new System.Drawing.Point(317, 435);
            this.txtdescr.Multiline = true;
            this.txtdescr.Name = "txtdescr";
            this.txtdescr.Size = new System.Drawing.Size(424, 42);
            this.txtdescr.TabIndex = 121;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label28.Location = new System.Drawing.Point(0, 439);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(309, 19);
            this.label28.TabIndex = 90;
            this.label28.Text = "Patient's Details incase of Receipient Donation:";
            // 
            // txtanti
            // 
            this.txtanti.BackColor = System.Drawing.SystemColors.Window;
            this.txtanti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtanti.Location = new System.Drawing.Point(533, 349);
            this.txtanti.Multiline = true;
            this.txtanti.Name = "txtanti";
            this.txtanti.Size = new System.Drawing.Size(209, 57);
            this.txtanti.TabIndex = 120;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label27.Location = new System.Drawing.Point(398, 351);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(117, 19);
            this.label27.TabIndex = 88;
            this.label27.Text = "Irregular Antibodies:";
            // 
            // cmbdonation
            // 
            this.cmbdonation.FormattingEnabled = true;
            this.cmbdonation.Items.AddRange(new object[] {
            "Voluntary",
            "Replacment"});
            this.cmbdonation.Location = new System.Drawing.Point(533, 320);
            this.cmbdonation.Name = "cmbdonation";
            this.cmbdonation.Size = new System.Drawing.Size(121, 23);
            this.cmbdonation.TabIndex = 119;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label26.Location = new System.Drawing.Point(455, 323);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 19);
            this.label26.TabIndex = 86;
            this.label26.Text = "Donation:";
            // 
            // txtheight
            // 
            this.txtheight.BackColor = System.Drawing.SystemColors.Window;
            this.txtheight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtheight.Location = new System.Drawing.Point(533, 293);
            this.txtheight.Name = "txtheight";
            this.txtheight.Size = new System.Drawing.Size(121, 21);
            this.txtheight.TabIndex = 118;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label25.Location = new System.Drawing.Point(469, 295);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(46, 19);
            this.label25.TabIndex = 84;
            this.label25.Text = "Height:";
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label24.Location = new System.Drawing.Point(250, 415);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(46, 19);
            this.label24.TabIndex = 83;
            this.label24.Text = "Gm %:";
            // 
            // txthemo
            // 
            this.txthemo.BackColor = System.Drawing.SystemColors.Window;
            this.txthemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txthemo.Location = new System.Drawing.Point(117, 414);
            this.txthemo.Name = "txthemo";
            this.txthemo.Size = new System.Drawing.Size(117, 21);
            this.txthemo.TabIndex = 117;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label23.Location = new System.Drawing.Point(26, 416);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(86, 19);
            this.label23.TabIndex = 81;
            this.label23.Text = "Hemoglobin:";
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Enabled = false;
            this.txtEmail.Location = new System.Drawing.Point(544, 180);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(121, 21);
            this.txtEmail.TabIndex = 109;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label22.Location = new System.Drawing.Point(491, 182);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(38, 19);
            this.label22.TabIndex = 79;
            this.label22.Text = "Email:";
            // 
            // txtmobile
            // 
            this.txtmobile.BackColor = System.Drawing.SystemColors.Window;
            this.txtmobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtmobile.Enabled = false;
            this.txtmobile.Location = new System.Drawing.Point(544, 149);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(121, 21);
            this.txtmobile.TabIndex = 108;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label21.Location = new System.Drawing.Point(481, 151);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 19);
            this.label21.TabIndex = 77;
            this.label21.Text = "Mobile:";
            // 
            // cmbcity
            // 
            this.cmbcity.Enabled = false;
            this.cmbcity.FormattingEnabled = true;
            this.cmbcity.Location = new System.Drawing.Point(544, 120);
            this.cmbcity.Name = "cmbcity";
            this.cmbcity.Size = new System.Drawing.Size(121, 23);
            this.cmbcity.TabIndex = 107;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label20.Location = new System.Drawing.Point(497, 123);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 20);
            this.label20.TabIndex = 75;
            this.label20.Text = "City:";
            // 
            // cmbstate
            // 
            this.cmbstate.Enabled = false;
            this.cmbstate.FormattingEnabled = true;
            this.cmbstate.Location = new System.Drawing.Point(544, 91);
            this.cmbstate.Name = "cmbstate";
            this.cmbstate.Size = new System.Drawing.Size(121, 23);
            this.cmbstate.TabIndex = 106;
            this.cmbstate.SelectedIndexChanged += new System.EventHandler(this.cmbstate_SelectedIndexChanged);
            this.cmbstate.SelectionChangeCommitted += new System.EventHandler(this.cmbstate_SelectionChangeCommitted);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label19.Location = new System.Drawing.Point(492, 94);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 19);
            this.label19.TabIndex = 73;
            this.label19.Text = "State:";
            // 
            // cmbcountry
            // 
            this.cmbcountry.Enabled = false;
            this.cmbcountry.FormattingEnabled = true;
            this.cmbcountry.Location = new System.Drawing.Point(544, 66);
            this.cmbcountry.Name = "cmbcountry";
            this.cmbcountry.Size = new System.Drawing.Size(121, 23);
            this.cmbcountry.TabIndex = 105;
            this.cmbcountry.SelectedIndexChanged += new System.EventHandler(this.cmbcountry_SelectedIndexChanged);
            this.cmbcountry.SelectionChangeCommitted += new System.EventHandler(this.cmbcountry_SelectionChangeCommitted);
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label18.Location = new System.Drawing.Point(475, 69);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 19);
            this.label18.TabIndex = 71;
            this.label18.Text = "Country:";
            // 
            // txtdate
            // 
            this.txtdate.CustomFormat = "dd-MM-yyyy";
            this.txtdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtdate.Location = new System.Drawing.Point(546, 21);
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(121, 21);
            this.txtdate.TabIndex = 97;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label17.Location = new System.Drawing.Point(493, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 19);
            this.label17.TabIndex = 69;
            this.label17.Text = "Date:";
            // 
            // txtmedical
            // 
            this.txtmedical.BackColor = System.Drawing.SystemColors.Window;
            this.txtmedical.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtmedical.Location = new System.Drawing.Point(117, 364);
            this.txtmedical.Multiline = true;
            this.txtmedical.Name = "txtmedical";
            this.txtmedical.Size = new System.Drawing.Size(257, 42);
            this.txtmedical.TabIndex = 116;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label16.Location = new System.Drawing.Point(23, 366);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(83, 19);
            this.label16.TabIndex = 67;
            this.label16.Text = "Medical Exam:";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label15.Location = new System.Drawing.Point(291, 336);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 19);
            this.label15.TabIndex = 66;
            this.label15.Text = "mm of Hg";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Modern No. 20", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(189, 336);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 19);
            this.label14.TabIndex = 65;
            this.label14.Text = "/";
            // 
            // txtbp2
            // 
            this.txtbp2.BackColor = System.Drawing.SystemColors.Window;
            this.txtbp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbp2.Location = new System.Drawing.Point(206, 332);
            this.txtbp2.Name = "txtbp2";
            this.txtbp2.Size = new System.Drawing.Size(75, 21);
            this.txtbp2.TabIndex = 115;
            // 
            // txtbp1
            // 
            this.txtbp1.BackColor = System.Drawing.SystemColors.Window;
            this.txtbp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbp1.Location = new System.Drawing.Point(117, 333);
            this.txtbp1.Name = "txtbp1";
            this.txtbp1.Size = new System.Drawing.Size(71, 21);
            this.txtbp1.TabIndex = 113;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label13.Location = new System.Drawing.Point(81, 335);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 19);
            this.label13.TabIndex = 62;
            this.label13.Text = "BP:";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label12.Location = new System.Drawing.Point(190, 307);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 19);
            this.label12.TabIndex = 61;
            this.label12.Text = "kg";
            // 
            // txtpulse
            // 
            this.txtpulse.BackColor = System.Drawing.SystemColors.Window;
            this.txtpulse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpulse.Location = new System.Drawing.Point(279, 304);
            this.txtpulse.Name = "txtpulse";
            this.txtpulse.Size = new System.Drawing.Size(94, 21);
            this.txtpulse.TabIndex = 112;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label10.Location = new System.Drawing.Point(228, 307);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 19);
            this.label10.TabIndex = 59;
            this.label10.Text = "Pulse";
            // 
            // txtwgt
            // 
            this.txtwgt.BackColor = System.Drawing.SystemColors.Window;
            this.txtwgt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtwgt.Location = new System.Drawing.Point(117, 303);
            this.txtwgt.Name = "txtwgt";
            this.txtwgt.Size = new System.Drawing.Size(67, 21);
            this.txtwgt.TabIndex = 111;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label11.Location = new System.Drawing.Point(57, 307);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 19);
            this.label11.TabIndex = 57;
            this.label11.Text = "Weight:";
            // 
            // cmbsex
            // 
            this.cmbsex.FormattingEnabled = true;
            this.cmbsex.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cmbsex.Location = new System.Drawing.Point(298, 101);
            this.cmbsex.Name = "cmbsex";
            this.cmbsex.Size = new System.Drawing.Size(86, 23);
            this.cmbsex.TabIndex = 100;
            // 
            // txtphoneo
            // 
            this.txtphoneo.BackColor = System.Drawing.SystemColors.Window;
            this.txtphoneo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtphoneo.Enabled = false;
            this.txtphoneo.Location = new System.Drawing.Point(284, 226);
            this.txtphoneo.Name = "txtphoneo";
            this.txtphoneo.Size = new System.Drawing.Size(102, 21);
            this.txtphoneo.TabIndex = 104;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label8.Location = new System.Drawing.Point(246, 228);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 19);
            this.label8.TabIndex = 54;
            this.label8.Text = "(O)";
            // 
            // txtphoneh
            // 
            this.txtphoneh.BackColor = System.Drawing.SystemColors.Window;
            this.txtphoneh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtphoneh.Enabled = false;
            this.txtphoneh.Location = new System.Drawing.Point(129, 226);
            this.txtphoneh.Name = "txtphoneh";
            this.txtphoneh.Size = new System.Drawing.Size(104, 21);
            this.txtphoneh.TabIndex = 103;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label9.Location = new System.Drawing.Point(53, 228);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 19);
            this.label9.TabIndex = 52;
            this.label9.Text = "Phone(H):";
            // 
            // txtaddress
            // 
            this.txtaddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtaddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtaddress.Enabled = false;
            this.txtaddress.Location = new System.Drawing.Point(129, 159);
            this.txtaddress.Multiline = true;
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new System.Drawing.Size(257, 57);
            this.txtaddress.TabIndex = 102;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label7.Location = new System.Drawing.Point(58, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 19);
            this.label7.TabIndex = 50;
            this.label7.Text = "Address:";
            // 
            // txtname
            // 
            this.txtname.BackColor = System.Drawing.SystemColors.Window;
            this.txtname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtname.Enabled = false;
            this.txtname.Location = new System.Drawing.Point(129, 130);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(257, 21);
            this.txtname.TabIndex = 101;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label6.Location = new System.Drawing.Point(74, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 19);
            this.label6.TabIndex = 48;
            this.label6.Text = "Name:";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label5.Location = new System.Drawing.Point(218, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 19);
            this.label5.TabIndex = 47;
            this.label5.Text = "Year";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label4.Location = new System.Drawing.Point(260, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 19);
            this.label4.TabIndex = 45;
            this.label4.Text = "Sex:";
            // 
            // txtage
            // 
            this.txtage.BackColor = System.Drawing.SystemColors.Window;
            this.txtage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtage.Enabled = false;
            this.txtage.Location = new System.Drawing.Point(129, 103);
            this.txtage.Name = "txtage";
            this.txtage.Size = new System.Drawing.Size(81, 21);
            this.txtage.TabIndex = 99;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label3.Location = new System.Drawing.Point(81, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 19);
            this.label3.TabIndex = 43;
            this.label3.Text = "Age:";
            // 
            // cmbblgrp
            // 
            this.cmbblgrp.Enabled = false;
            this.cmbblgrp.FormattingEnabled = true;
            this.cmbblgrp.Location = new System.Drawing.Point(129, 71);
            this.cmbblgrp.Name = "cmbblgrp";
            this.cmbblgrp.Size = new System.Drawing.Size(121, 23);
            this.cmbblgrp.TabIndex = 98;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label1.Location = new System.Drawing.Point(36, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 19);
            this.label1.TabIndex = 41;
            this.label1.Text = "Blood Group:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtregistered);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Location = new System.Drawing.Point(23, 42);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(652, 234);
            this.groupBox4.TabIndex = 92;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Personal information";
            // 
            // txtregistered
            // 
            this.txtregistered.CustomFormat = "dd-MM-yyyy";
            this.txtregistered.Enabled = false;
            this.txtregistered.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtregistered.Location = new System.Drawing.Point(523, 180);
            this.txtregistered.Name = "txtregistered";
            this.txtregistered.Size = new System.Drawing.Size(119, 21);
            this.txtregistered.TabIndex = 110;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label29.Location = new System.Drawing.Point(414, 183);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 19);
            this.label29.TabIndex = 71;
            this.label29.Text = "Registered Date:";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(0, 282);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(743, 201);
            this.groupBox5.TabIndex = 93;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Donation Details";
            // 
            // Error
            // 
            this.Error.ContainerControl = this;
            // 
            // txtdonor
            // 
            this.txtdonor.BackColor = System.Drawing.SystemColors.Window;
            this.txtdonor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtdonor.Location = new System.Drawing.Point(338, 77);
            this.txtdonor.Name = "txtdonor";
            this.txtdonor.Size = new System.Drawing.Size(121, 20);
            this.txtdonor.TabIndex = 96;
            this.txtdonor.Leave += new System.EventHandler(this.txtdonor_Leave);
            // 
            // BottleMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(753, 597);
            this.Controls.Add(this.txtdonor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox3);
            this.Name = "BottleMaster";
            this.Text = "Blood Donation Form";
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtdonor, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lblHeader, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbblgrp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtaddress;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtphoneo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtphoneh;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbsex;
        private System.Windows.Forms.TextBox txtbp1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtpulse;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtwgt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtbp2;
        private System.Windows.Forms.TextBox txtmedical;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtmobile;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbcity;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbstate;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbcountry;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker txtdate;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txthemo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbdonation;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtheight;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtdescr;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtanti;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ErrorProvider Error;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtbottle;
        private System.Windows.Forms.Label lblbottle;
        private System.Windows.Forms.DateTimePicker txtregistered;
        private System.Windows.Forms.TextBox txtdonor;
    }
}
