using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Accounting.ClassTier;
using Accounting.def;
using Accounting.util;
using Lib;

namespace SalaryPro
{
    /// <summary>
    /// The salary rules of each year: a title and its amount (such as the housing or the child
    /// allowance), kept by year.
    /// </summary>
    public class frmSalaryRulesInYear : frmAutoGrid
    {
        public frmSalaryRulesInYear()
        {
            var columns = new List<GUIColumn>
            {
                new GUIColumn("x_"),
                new GUIColumn("xYear", "سال", SqlDbType.Int, false, true, GUI.W070, new PersianCalendar().GetYear(DateTime.Now), false, false, 0, 0),
                new GUIColumn("xTitle", "عنوان", SqlDbType.NVarChar, false, true, GUI.W150, null, false, false, 100, 0),
                new GUIColumn("xPrice", "مبلغ", SqlDbType.Decimal, false, true, GUI.W150, 0, false, false, 0, 0)
            };
            SetParam(new FormParam("frmSalaryRulesInYear", "احکام حقوقی سال", "tSalaryRulesInYear", new DataTable[0], false, columns, false, true, false));
            Navigator.State = vshNavigator.NavigatorState.Simple;
        }
    }
}
