/*
 * Edits payroll settings kept as strings in Lib.Registery.SystemRecord. The Load handler copies
 * each stored value into its control, and the OK handler writes every control back under the same
 * key, calls UpdateRegister and closes. Two buttons open the tax-table and yearly salary-rules
 * dialogs modally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lib;
using SR = Lib.Registery.SR;

namespace SalaryPro
{
    public partial class frmSalarySettings : Lib.frmBaseDialog
    {
        public frmSalarySettings()
        {
            InitializeComponent();
            // The Load handler focuses the first entry in this list, numericUpDown4.
            ControlArray = new List<Control> { numericUpDown4, numericUpDown5,tbFreedomTax,btnOk };
            selectBranches1.xBranchKind = 1;
        }

        private void frmSalarySettings_Load(object sender, EventArgs e)
        {
            tbMaxInsurancable.Price = Lib.Registery.SystemRecord[SR.SCM_MaxInsurancable];
            tbFreedomTax.Price = Lib.Registery.SystemRecord[SR.SCM_FreedomTax1];
            // decimal.Parse throws when the stored share is empty or not numeric, and it uses the
            // current culture.
            numericUpDown4.Value = decimal.Parse(Lib.Registery.SystemRecord[SR.Scm_EmployeeShare1]);
            numericUpDown5.Value = decimal.Parse(Lib.Registery.SystemRecord[SR.Scm_EmployeeShare2]);
            selectBranches1.xCodes = Lib.Registery.SystemRecord[SR.SCM_ExceptionFor5];
            mslPrice1.Price = Lib.Registery.SystemRecord[SR.SCM_WorkersMin];
            mslPrice2.Price = Lib.Registery.SystemRecord[SR.SCM_EidiMax];
            mslPrice5.Price = Lib.Registery.SystemRecord[SR.SCM_EidiMin];
            chbCalcEidiAfterMax.Checked = Registery.SystemRecord[SR.IsEidiAfterMax] == "1";
            // Both radio buttons read one key, so exactly one is checked: "1" selects hundredths
            // of an hour, and any other value, including empty, selects minutes.
            RegMinitWorkAsMinute.Checked = Registery.SystemRecord[SR.MinitWorkAsMinute] != "1";
            RegMinitWorkAsDecimal.Checked = Registery.SystemRecord[SR.MinitWorkAsMinute] == "1";
            ControlArray[0].Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Lib.Registery.SystemRecord[SR.SCM_MaxInsurancable] = tbMaxInsurancable.Price;
            Lib.Registery.SystemRecord[SR.SCM_FreedomTax1] = tbFreedomTax.Price;
            Lib.Registery.SystemRecord[SR.Scm_EmployeeShare1] = numericUpDown4.Value.ToString();
            Lib.Registery.SystemRecord[SR.Scm_EmployeeShare2] = numericUpDown5.Value.ToString();
            Lib.Registery.SystemRecord[SR.SCM_ExceptionFor5] = selectBranches1.xCodes;
            Lib.Registery.SystemRecord[SR.SCM_WorkersMin] = mslPrice1.Price;
            Lib.Registery.SystemRecord[SR.SCM_EidiMax] = mslPrice2.Price;
            Lib.Registery.SystemRecord[SR.SCM_EidiMin] = mslPrice5.Price;
            Registery.SystemRecord[SR.IsEidiAfterMax] = chbCalcEidiAfterMax.Checked ? "1" : "0";
            // Only the decimal button sets the value, and minutes is stored as "0", which matches
            // the mapping in the Load handler.
            Registery.SystemRecord[SR.MinitWorkAsMinute] = RegMinitWorkAsDecimal.Checked ? "1" : "0";
            // UpdateRegister runs once, after every key has been assigned.
            Lib.Registery.UpdateRegister();
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it.
            using (Form frm = ShowForms.GetForm("frmSalaryTaxPrices"))
                frm.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            using (frmSalaryRulesInYear frm = new frmSalaryRulesInYear())
                frm.ShowDialog();
        }
    }
}
