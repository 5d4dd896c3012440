/*
 * Sets up the editing form of the salary tax table. Show fills the inherited GUIColumns list with
 * a key column and three decimal columns: from amount, to amount, and rate in percent. It then
 * builds the form parameters fp over table tSalaryTax from that list and sets the navigator to its
 * simple state.
 */
using System.Data;
using Accounting;
using Accounting.ClassTier;
using Accounting.def;
using Lib;

namespace SalaryPro
{
    /// <summary>
    /// The salary tax brackets: from and to a monthly taxable pay, the rate in percent.
    /// </summary>
    public class frmSalaryTaxPrices : AutoForm
    {
        protected override void Show()
        {
            GUIColumns.Add(new GUIColumn("x_"));
            GUIColumns.Add(new GUIColumn("xFromPrice", "از مبلغ", SqlDbType.Decimal, false, true, GUI.W150, 0, false, false, 0, 0));
            GUIColumns.Add(new GUIColumn("xToPrice", "تا مبلغ", SqlDbType.Decimal, false, true, GUI.W150, null, false, false, 0, 0));
            GUIColumns.Add(new GUIColumn("xTaxRate", "نرخ مالیات (درصد)", SqlDbType.Decimal, false, true, GUI.W100, 0, false, false, 0, 0));
            fp = new FormParam("frmSalaryTaxPrices", "جدول مالیاتی حقوق", "tSalaryTax", new DataTable[0], false, GUIColumns, false, true, false);
            frm.Navigator.State = vshNavigator.NavigatorState.Simple;
        }
    }
}
