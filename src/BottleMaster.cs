/*
 * Records a blood donation against an existing donor, and can also show or edit a saved donation.
 * The static showAs_Add, showAs_View and showAs_Update entry points store the mode and a refresh
 * callback in static fields, then build the form and open it modally. Save then routes to an
 * insert or an update according to that mode. Typing a donor number and leaving the box loads that
 * donor's personal record through FillBasicDetail, which locks those fields. The country, state
 * and city combos cascade by reloading the next list from the selected ID. ValidateConrtol must
 * return zero before either write runs, and after a write the callback is invoked so the caller
 * can reload.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace BloodBank
{
    public partial class BottleMaster : BloodBank.frmDataEntry
    {
        /// <summary>
        /// Static, so every instance shares it. Each showAs_ method overwrites it before opening
        /// its form, and a successful insert or update calls it with a fixed text.
        /// </summary>
        private static frmManageRecord.MsgHandler modRefreshData;
        /// <summary>
        /// Mode read by btnSave_Click: "add" inserts and any other value updates. showAs_View does
        /// not assign it, so it keeps the last mode set, but that form hides Save.
        /// </summary>
        private static String dbAction;
        public BottleMaster()
        {
            InitializeComponent();
            // Fills the country and blood group lists from lookup tables, showing the name and
            // keeping the ID as SelectedValue. showdetails later sets these combos by ID from the
            // donor row.
            String sqlCountry = "Select  ID,CountryName from CountryMaster";
            clsDB obj1 =new clsDB(); 
                  
            obj1.ADO().fillComboBoxWith(sqlCountry, cmbcountry, "CountryName", "ID");

            sqlCountry = "Select  BGroupID,BloodGroup from BGroupMaster";
            obj1 = new clsDB();

            obj1.ADO().fillComboBoxWith(sqlCountry, cmbblgrp, "BloodGroup", "BGroupID");

            
            // Index 0 becomes a placeholder for sex and for donation type. ValidateConrtol and
            // clearcontrol both rely on index 0 meaning nothing has been chosen.
            cmbsex.Items.Insert(0, "--Select---");
            cmbsex.SelectedIndex = 0;

            cmbdonation.Items.Insert(0, "--Select---");
            cmbdonation.SelectedIndex = 0;
            txtdonor.Focus();
        }
       
        public static void showAs_Add(frmManageRecord.MsgHandler msg)
        {
            dbAction = "add";
            modRefreshData = msg;
            BottleMaster frmDisplay = new BottleMaster();
            frmDisplay.ShowDialog();
        }
        public static void showAs_View(frmManageRecord.MsgHandler msg, String[] obj)
        {
            modRefreshData = msg;
            BottleMaster frmDisplay = new BottleMaster();
            // obj holds one saved donation: 0 is the bottle number, 1 the donor number, 2 to 11
            // the measurements and notes in the order below, and 13 the donation date. Index 12 is
            // not read.
            frmDisplay.txtbottle.Text = obj[0];
            frmDisplay.txtbottle.Visible = true;
            frmDisplay.lblbottle.Visible = true;
            frmDisplay.txtdonor.Text=obj[1];
            // Must run before the donation fields are filled, because it calls clearcontrol, which
            // empties weight, BP, donation type and the rest. Filling them first would lose them.
            frmDisplay.FillBasicDetail();
            
            //Fill on Screen
            frmDisplay.txtwgt.Text=obj[2];
            frmDisplay.txthemo.Text=obj[3];
            frmDisplay.txtbp1.Text=obj[4];
            frmDisplay.txtbp2.Text=obj[5];
            frmDisplay.txtpulse.Text=obj[6];
            frmDisplay.txtheight.Text=obj[7];
            frmDisplay.cmbdonation.Text=obj[8];
            frmDisplay.txtmedical.Text=obj[9];
            frmDisplay.txtdescr.Text=obj[10];
            frmDisplay.txtanti.Text=obj[11];
            frmDisplay.txtdate.Text=obj[13];
            
            
            // Locks every donation field; showdetails has already locked the personal fields, so
            // the form is read-only apart from Close.
            frmDisplay.txtbottle.ReadOnly = true;
            frmDisplay.txtdonor.ReadOnly = true;
            frmDisplay.txtdate.Enabled = false;
            frmDisplay.txtwgt.ReadOnly = true;
            frmDisplay.txthemo.ReadOnly = true;
            frmDisplay.txtbp1.ReadOnly = true;
            frmDisplay.txtbp2.ReadOnly = true;
            frmDisplay.txtpulse.ReadOnly = true;
            frmDisplay.txtheight.ReadOnly = true;
            frmDisplay.cmbdonation.Enabled = false;
            frmDisplay.txtmedical.Enabled = false;
            frmDisplay.txtdescr.Enabled = false;
            frmDisplay.txtanti.Enabled = false;


            frmDisplay.btnSave.Visible = false;
            
            frmDisplay.btnCancel.Text="Close";
            frmDisplay.ShowDialog();
        }
        public static void showAs_Update(frmManageRecord.MsgHandler msg, String[] obj)
        {
            dbAction = "update";
            modRefreshData = msg;
            BottleMaster frmDisplay = new BottleMaster();
            frmDisplay.txtbottle.Text = obj[0];
            frmDisplay.txtbottle.Visible = true;
            frmDisplay.lblbottle.Visible = true;
            frmDisplay.txtdonor.Text=obj[1];
            // Same ordering rule as in showAs_View: load the donor first, then overwrite the
            // cleared donation fields. Unlike view, the donation fields stay editable and only the
            // bottle and donor numbers are locked.
            frmDisplay.FillBasicDetail();
            
            //Fill on Screen
            frmDisplay.txtwgt.Text=obj[2];
            frmDisplay.txthemo.Text=obj[3];
            frmDisplay.txtbp1.Text=obj[4];
            frmDisplay.txtbp2.Text=obj[5];
            frmDisplay.txtpulse.Text=obj[6];
            frmDisplay.txtheight.Text=obj[7];
            frmDisplay.cmbdonation.Text=obj[8];
            frmDisplay.txtmedical.Text=obj[9];
            frmDisplay.txtdescr.Text=obj[10];
            frmDisplay.txtanti.Text=obj[11];
            frmDisplay.txtdate.Text=obj[13];
            
            frmDisplay.txtbottle.ReadOnly = true;
            frmDisplay.txtdonor.ReadOnly = true;
            
            frmDisplay.btnSave.Text = "Update";

            frmDisplay.ShowDialog();
        }

        private void cmbcountry_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for user picks. An empty or -1 value loads
            // nothing.
            if (Convert.ToString(cmbcountry.SelectedValue) != "" && Convert.ToString(cmbcountry.SelectedValue) != "-1")
            {
                String sqlState = "Select StateID,StateName from StateMaster where CountryID=" + cmbcountry.SelectedValue;
                clsDB obj1 = new clsDB();

                obj1.ADO().fillComboBoxWith(sqlState, cmbstate, "StateName", "StateID");
            }
        }

        private void cmbstate_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Reloads the city list from the state ID the user committed.
            String sqlCity = "Select CityID,CityName from CityMaster where StateID=" + cmbstate.SelectedValue;
            clsDB obj1 = new clsDB();

            obj1.ADO().fillComboBoxWith(sqlCity, cmbcity, "CityName", "CityID");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any mode other than "add" goes to updateData.
            if(dbAction=="add")
            {
                saveData();
            }
            else
            {
                updateData();
            }
        }
        private void updateData()
        {
            if (ValidateConrtol() == 0)
            {

                // Confirms the bottle row exists before updating. If GetData reports failure the
                // method returns; if no row comes back it ends without a message or a write.
                String strSql = "select 1 from BottleMaster where BottleNo=" + txtbottle.Text;
                clsDB obj = new clsDB();
                DataTable dtTemp = new DataTable();
                Boolean returnValueTemp = obj.ADO().GetData(strSql, ref dtTemp);
                if (returnValueTemp == false)
                    return;

                if (dtTemp != null && dtTemp.Rows.Count > 0)
                {

                    // The UPDATE uses ? placeholders, which OleDb fills by position, so the array
                    // order must follow the SET list: the twelve donation fields, then the bottle
                    // number for the WHERE. The @ names do not decide the binding.
                    OleDbParameter[] objParam = new OleDbParameter[13];
                    objParam[0] = new OleDbParameter("@DND", txtdonor.Text);
                    objParam[1] = new OleDbParameter("@DDate", Convert.ToDateTime(txtdate.Text));
                    objParam[2] = new OleDbParameter("@weight", txtwgt.Text);
                    objParam[3] = new OleDbParameter("@HB", txthemo.Text);
                    objParam[4] = new OleDbParameter("@BP1", txtbp1.Text);
                    objParam[5] = new OleDbParameter("@BP2", txtbp2.Text);
                    objParam[6] = new OleDbParameter("@Pulse", txtpulse.Text);
                    objParam[7] = new OleDbParameter("@Height", txtheight.Text);
                    objParam[8] = new OleDbParameter("@DonationType", cmbdonation.Text);
                    objParam[9] = new OleDbParameter("@MExam", txtmedical.Text);
                    objParam[10] = new OleDbParameter("@PDetail", txtdescr.Text);
                    objParam[11] = new OleDbParameter("@IrrAntibodies", txtanti.Text);
                    objParam[12] = new OleDbParameter("@ID", txtbottle.Text);


                    // Timest comes from the database's Date() call, so the stamp is the database's
                    // current date rather than anything typed on the form.
                    String strSql1 = "UPDATE BottleMaster SET DNO=?,DDate =?, weight =?, HB =?, BP1 =?, BP2 =?, Pulse =?, Height =?, DonationType =?, MExam =?, PDetail =?, IrrAntibodies =?, Timest = Date() WHERE BottleNo=?";
                    obj = new clsDB();
                    Boolean returnValue12 = obj.ADO().ExecuteSqlQuery(strSql1, objParam);
                    
                    if (returnValue12 == false)
                        return;
                    // The caller is notified before the message box, so its data can reload while
                    // the confirmation is shown.
                    modRefreshData("Activated!!");
                    MessageBox.Show("Successfully Updated!", "Save", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    
                         this.Close();
                            
                }
            }
        }
        private void saveData()
        {
            if (ValidateConrtol() == 0)
            {

                DialogResult answer = DialogResult.None;
                // Finds a donation by this donor whose date plus three months is still after
                // today. For a donation 40 days ago, the three-month mark is about 50 days ahead,
                // so a row returns and the save is refused. At 100 days no row matches and the
                // insert goes ahead.
                String sqlString = "select 1 from  BottleMaster where DNO=" + txtdonor.Text.Trim() + " and Date()<DateAdd('M', 3, DDate)";
                clsDB obj = new clsDB();
                DataTable objDt = new DataTable();
                Boolean returnValue = obj.ADO().GetData(sqlString, ref objDt);
                if (returnValue == false)
                    return;
                if (objDt != null && objDt.Rows.Count > 0)
                {
                    // Yes clears the form for another entry without saving; No closes the form.
                    answer = MessageBox.Show("Cannot Donat Blood  again Before 3 months \n Do you want to add another data?", "Alert", MessageBoxButtons.YesNo);
                    if (answer == DialogResult.Yes)
                    {
                        clearcontrol();
                    }
                    else
                        this.Close();

                }
                else {

                    // Positional parameters for the saved InsertBottleMaster query. Unlike the
                    // update, they include an empty Result value before IrrAntibodies and carry no
                    // bottle number.
                    OleDbParameter[] objParam = new OleDbParameter[13];
                    objParam[0] = new OleDbParameter("@DND", txtdonor.Text);
                    objParam[1] = new OleDbParameter("@DDate", Convert.ToDateTime(txtdate.Text));
                    objParam[2] = new OleDbParameter("@weight", txtwgt.Text);
                    objParam[3] = new OleDbParameter("@HB", txthemo.Text);
                    objParam[4] = new OleDbParameter("@BP1", txtbp1.Text);
                    objParam[5] = new OleDbParameter("@BP2", txtbp2.Text);
                    objParam[6] = new OleDbParameter("@Pulse", txtpulse.Text);
                    objParam[7] = new OleDbParameter("@Height", txtheight.Text);
                    objParam[8] = new OleDbParameter("@DonationType", cmbdonation.Text);
                    objParam[9] = new OleDbParameter("@MExam", txtmedical.Text);
                    objParam[10] = new OleDbParameter("@PDetail", txtdescr.Text);
                    objParam[11] = new OleDbParameter("@Result", "");
                    objParam[12] = new OleDbParameter("@IrrAntibodies", txtanti.Text);

                    String strSql1 = "InsertBottleMaster";
                    obj = new clsDB();
                    DataTable dt = new DataTable();
                    // The stored query name is run through GetData with parameters, but the
                    // returned table is not read; only the success flag decides whether to
                    // continue.
                    Boolean returnValue12 = obj.ADO().GetData(strSql1, objParam, ref dt);
                    if (returnValue12 == false)
                        return;
                    modRefreshData("Activated!!");
                    
                    answer = MessageBox.Show("Successfully Saved! \n Do you want to add another data?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        clearcontrol();
                    }
                    else
                        this.Close();

                    isClosing = true;
                }
            }
        }

        /// <summary>
        /// Counts the failed checks and returns the count, so zero means the form may be saved; for
        /// example, a blank weight plus a letter in the height box gives 2. Every check runs rather
        /// than stopping at the first, and each failing control gets its own ErrorProvider icon.
        /// </summary>
        private int ValidateConrtol()
        {
            int flag = 0;

            // Removes icons left from an earlier run, so only the current failures are shown.
            Error.Clear();
            if (!clsFunctions.showMessage(txtdonor, "Please Enter Donor No") || !clsFunctions.isNumeric(txtdonor.Text))
            {
                Error.SetError(txtdonor, "Please Enter Donor No");
                flag++;
            }
            // Index 0 is the placeholder inserted by the constructor.
            if (cmbsex.SelectedIndex == 0)
            {
                Error.SetError(cmbsex, "Please Select Sex");
                flag++;
            }
            if (!clsFunctions.showMessage(cmbblgrp, "Please Select Blood Group"))
            {
                Error.SetError(cmbblgrp, "Please Select Blood Group");
                flag++;
            }
            // The || chain stops at the first failure, so Convert.ToInt16 runs only after the text
            // has passed isNumeric. A numeric age below 18, such as 17, still fails.
            if (!clsFunctions.showMessage(txtage, "Please Enter valid Age") || !clsFunctions.isNumeric(txtage.Text) 
                || Convert.ToInt16(txtage.Text)<18)
            {
                Error.SetError(txtage, "Please Enter valid Age");
                flag++;
            }
            if (!clsFunctions.showMessage(txtname, "Please Enter Donor Name"))
            {
                Error.SetError(txtname, "Please Enter Donor Name");
                flag++;
            }
            if (!clsFunctions.showMessage(txtaddress, "Please Enter Donor Address"))
            {
                Error.SetError(txtaddress, "Please Enter Donor Address");
                flag++;
            }
             if (!clsFunctions.showMessage(txtwgt, "Please Enter Donor Weight")||!clsFunctions.isNumeric(txtwgt.Text))
            {
                Error.SetError(txtwgt, "Please Enter Donor Weight");
                flag++;
            }
             if (!clsFunctions.showMessage(txtbp1, "Please Enter Minor BP")||!clsFunctions.isNumeric(txtbp1.Text))
             {
                 Error.SetError(txtbp1, "Please Enter Minor BP");
                 flag++;
             }
             if (!clsFunctions.showMessage(txtbp2, "Please Enter Major BP") || !clsFunctions.isNumeric(txtbp2.Text))
             {
                 Error.SetError(txtbp2, "Please Enter Major BP");
                 flag++;
             }
             if (!clsFunctions.showMessage(txtdate, "Please Enter valid date") || !clsFunctions.isDate(txtdate.Text))
             {
                 Error.SetError(txtdate, "Please Enter valid date");
                 flag++;
             }
             //Address details
             if (!clsFunctions.showMessage(cmbcountry, "Please Select Country"))
             {
                 Error.SetError(cmbcountry, "Please Select Country");
                 flag++;
             }
             if (!clsFunctions.showMessage(cmbstate, "Please Select State"))
             {
                 Error.SetError(cmbstate, "Please Select State");
                 flag++;
             }
             if (!clsFunctions.showMessage(cmbcity, "Please Select City"))
             {
                 Error.SetError(cmbcity, "Please Select City");
                 flag++;
             }
            //Donor details
             if (!clsFunctions.showMessage(txthemo, "Please Enter Donor HB") || !clsFunctions.isNumeric(txthemo.Text))
             {
                 Error.SetError(txthemo, "Please Enter Donor HB");
                 flag++;
             }
             if (!clsFunctions.showMessage(txtheight, "Please Enter Donor Height") || !clsFunctions.isNumeric(txtheight.Text))
             {
                 Error.SetError(txtheight, "Please Enter Donor Height");
                 flag++;
             }
            
            if (cmbdonation.SelectedIndex == 0)
            {
                Error.SetError(cmbdonation, "Please Select Donation Type");
                flag++;
            }
            return (flag);
        }

        /// <summary>
        /// Also fires when code sets SelectedValue, as showdetails and clearcontrol do, so loading
        /// a donor fills the state list before the state value is applied. Index 0, an empty value
        /// and -1 are skipped.
        /// </summary>
        private void cmbcountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(cmbcountry.SelectedValue) != "" && Convert.ToString(cmbcountry.SelectedValue) != "-1" && cmbcountry.SelectedIndex != 0)
            {
                String sqlState = "Select StateID,StateName from StateMaster where CountryID=" + cmbcountry.SelectedValue;
                clsDB obj1 = new clsDB();

                obj1.ADO().fillComboBoxWith(sqlState, cmbstate, "StateName", "StateID");
            }
        }

        /// <summary>
        /// Same cascade one level down: a new state reloads the cities, which lets showdetails
        /// select the donor's city right after it sets the state.
        /// </summary>
        private void cmbstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(cmbstate.SelectedValue) != "" && Convert.ToString(cmbstate.SelectedValue) != "-1" && cmbstate.SelectedIndex != 0)
            {
                String sqlCity = "Select CityID,CityName from CityMaster where StateID=" + cmbstate.SelectedValue;
                clsDB obj1 = new clsDB();

                obj1.ADO().fillComboBoxWith(sqlCity, cmbcity, "CityName", "CityID");
            }
        }

        private void txtdonor_Leave(object sender, EventArgs e)
        {
            // In view and update the donor number is read-only and already loaded; loading it again
            // would clear the donation's fields.
            if (!txtdonor.ReadOnly)
                FillBasicDetail();
        }
        private void FillBasicDetail()
        {
            // Every call starts from a blank form, so a failed lookup never leaves an earlier
            // donor's data showing.
            Error.Clear();
            clearcontrol();
            if (!clsFunctions.showMessage(txtdonor, "Please Enter Donor No") || !clsFunctions.isNumeric(txtdonor.Text))
            {
                Error.SetError(txtdonor, "Please Enter Donor No");
                return;
            }

            // SelectData fills the array with the DonorMaster row's columns by position, and
            // showdetails reads slots 2 to 14. Any exception from the lookup or the mapping is
            // reported as a missing donor number.
            String[] strArrayResult = new String[26];
            try
            {
                new clsDB().ADO().SelectData(" select * from DonorMaster Where DNO=" + txtdonor.Text, strArrayResult);

                showdetails(strArrayResult);
            }
            catch (Exception)
            {
                MessageBox.Show("Donor Number Not Exist", "Select", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //Function to manage the screen according to query result
        private void showdetails(String[] obj)
        {
            
            // Order matters: country, then state, then city. Each SelectedValue change triggers
            // the SelectedIndexChanged handler that loads the next list, and the next value can
            // only match an item once that list exists.
            txtregistered.Text = obj[2];
            cmbblgrp.SelectedValue = obj[3];
            txtname.Text = obj[4];
            txtaddress.Text = obj[5];
            cmbcountry.SelectedValue = obj[6];
            cmbstate.SelectedValue = obj[7];
            cmbcity.SelectedValue = obj[8];
            txtphoneh.Text = obj[9];
            txtphoneo.Text = obj[10];
            txtmobile.Text = obj[11];
            txtEmail.Text = obj[12];
            txtage.Text = obj[13];
            cmbsex.Text = obj[14];
            // Personal details come from the donor record and are locked here, so only donation
            // data is entered on this form.
            cmbblgrp.Enabled = false;
            txtname.ReadOnly = true;
            txtaddress.ReadOnly = true;
            cmbcountry.Enabled = false;
            cmbstate.Enabled = false;
            cmbcity.Enabled = false;
            txtphoneh.ReadOnly = true;
            txtphoneo.ReadOnly = true;
            txtmobile.ReadOnly = true;
            txtEmail.ReadOnly = true;
            txtage.ReadOnly = true;
            cmbsex.Enabled = false;
            txtregistered.Enabled = false;
        }
        private void clearcontrol()
        {
            
            // Resets the donor details and the donation fields but leaves the donor number, bottle
            // number and donation date as they are. The combos are set to -1, a value the cascade
            // handlers check for and do not load from, and sex and donation type return to the
            // placeholder at index 0.
            txtregistered.Text = DateTime.Now.ToShortDateString();
            cmbblgrp.SelectedValue = "-1";
            txtname.Text = "";
            txtaddress.Text = "";
            cmbcountry.SelectedValue = "-1";
            cmbstate.SelectedValue = "-1";
            cmbcity.SelectedValue = "-1";
            txtphoneh.Text = "";
            txtphoneo.Text ="";
            txtmobile.Text = "";
            txtEmail.Text = "";
            txtage.Text = "";
            cmbsex.SelectedIndex = 0;
            txtwgt.Text="";
            txthemo.Text="";
            txtbp1.Text="";
            txtbp2.Text="";
            txtpulse.Text="";
            txtheight.Text="";
            cmbdonation.SelectedIndex=0;
            txtmedical.Text="";
            txtdescr.Text="";
            txtanti.Text="";
           
        }
    }
}
