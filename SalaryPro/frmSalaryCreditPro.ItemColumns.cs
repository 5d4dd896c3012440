/*
 * Builds a salary credit form's detail grid at run time from the salary item definitions, moves
 * per-item values between a long item table and the wide detail table, and shows or hides columns
 * by the selected view. SetColumns adds typed data columns and bound grid columns, and it must run
 * before the other two. FillSalaryCreditDetailsProItems and UpdateSalaryCreditDetailsProItems
 * touch only item names that already exist as detail columns. Fill spreads loaded item rows into
 * detail cells. Update turns the cells back into item rows and bulk-copies them to a server table.
 * Event handlers copy the current document through a stored procedure and print a slip for one
 * detail row with FastReport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lib;
using Components;
using SalaryPro.dsSalaryCreditProTableAdapters;
using System.Data.SqlClient;

namespace SalaryPro
{
    public partial class frmSalaryCreditPro : Lib.frmBase
    {
        #region Trigger Events
        /// <summary>
        /// Copies the current document on the server, then moves the navigator to the new record
        /// and recalculates it. It returns early for a closed period, when the form is still
        /// editable after trying to leave edit mode, or when no record is current.
        /// </summary>
        private void vshNavigator1_OnRepeat(object sender, EventArgs e)
        {
            if (Util.xIsClosedPeriod) return;
            if (Navigator.Editable) Navigator.Editable = false;
            if (Navigator.Editable) return;
            if (bsSalaryCreditPro.Current == null) return;
            if (MsgLib.Question("آیا لیست حقوق فعلی، تکرار شود؟") == DialogResult.Yes)
            {
                // The statement is built by joining the current record key and the current user id
                // into the text. The procedure returns a row whose xSalaryCreditPro_ is -1 when
                // nothing was created.
                var QStr = "EXEC spSalaryCreditPro_Duplicate " + Navigator["x_"]+","+Util.xCurUser_;
                var xtb= DataTier.GetTableData(QStr,CommandType.Text);
                // Only the first row is read, so an empty result throws here.
                var dr=xtb.Rows[0];
                if (dr["xSalaryCreditPro_"].ToString() == "-1") MsgLib.Note("هیچ سندی ثبت نشد.");
                else
                {
                   // Setting Curx_ and then calling GetX(0) loads the new document before edit
                   // mode is turned on, so ReCalcSalary works on the copy.
                   Navigator.Curx_ = (int)dr["xSalaryCreditPro_"];
                   Navigator.GetX(0);
                   Navigator.Editable = true;
                   ReCalcSalary();
                  MsgLib.Note("سند محاسبه حقوق به شماره " + dr["xDocNo"] + " ثبت شد.");

                }
            }
        }

        /// <summary>
        /// Reacts only to clicks in the PrintSlip column and prints the slip for the detail row
        /// that vshNavigator2 currently points to.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == PrintSlip.Index)
            {
                AccountingGold.frmPayIOPrintDialog frm = new AccountingGold.frmPayIOPrintDialog("SalaryProFish");
                frm.OwnerForm = this;
                int n = 0;
                // The saved copy count comes from the station settings, and a value that cannot be
                // parsed falls back to 0.
                frm.CopyCount = Int32.TryParse(Registery.StationRecord[Registery.STR.NumberOfCopyPrint], out n) ? n : 0;
                frm.FormNavigator = vshNavigator2;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
                // Saves the count the user chose so that the next print dialog starts from it.
                Registery.StationRecord[Registery.STR.NumberOfCopyPrint] = frm.CopyCount.ToString();
                FReport = new FastReport.Report();
                FReport.Load(Lib.Util.FReportPath + frm.xReportPath);
                FReport.PrintSettings.Printer = frm.SelectedPrinter;

                // The header table is registered whole, but the details are filtered to the
                // current row's x_, so the slip covers one employee. CopyToDataTable throws when
                // no row matches.
                FReport.RegisterData(dsSalaryCreditPro1.spSalaryCreditPro_Select, "tSalaryCreditPro");


                FReport.RegisterData(dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Where(x => x.x_ == (int)vshNavigator2["x_"]).CopyToDataTable(), "tSalaryCreditDetailsPro");

                FReport.PrintSettings.Copies = frm.CopyCount;
               

                // Each parameter is set only if the report defines it. The dates join the period
                // year with the selected month padded to two digits, so year 1402 and month 7 give
                // 1402/07/01 and 1402/07/31. Day 31 is used for every month.
                if (FReport.Parameters.FindByName("xDate1")!=null) FReport.SetParameterValue("xDate1", Util.xCurPeriodYear + "/" + int.Parse(this.xMonthTextBox.SelectedValue.ToString()).ToString("00") + "/01");
                if (FReport.Parameters.FindByName("xDate2")!=null) FReport.SetParameterValue("xDate2", Util.xCurPeriodYear + "/" + int.Parse(this.xMonthTextBox.SelectedValue.ToString()).ToString("00") + "/31");
                if (FReport.Parameters.FindByName("xMonth")!=null) FReport.SetParameterValue("xMonth", this.xMonthTextBox.Text);
                if (FReport.Parameters.FindByName("xYear")!=null) FReport.SetParameterValue("xYear", this.xYearTextBox.Text);
                if (FReport.Parameters.FindByName("xConnectionstr")!=null) FReport.SetParameterValue("xConnectionstr", Datum.Organ.GetConnectionStr());
                // The title follows the checked view radio button, and with none checked it falls
                // back to the salary wording.
                if (FReport.Parameters.FindByName("xTitle")!=null) FReport.SetParameterValue("xTitle", rbShowSalary.Checked ? "حقوق " + xMonthTextBox.Text : rbShowEadi.Checked ? "عیدی" : rbShowYears.Checked ? "سنوات" : "حقوق");
                if (FReport.Parameters.FindByName("x_")!=null) FReport.SetParameterValue("x_", (int)vshNavigator2["x_"]);

                if (FReport != null)
                {
                    frmShowFReport.SetGeneralParameter(FReport, this.Text);
                    // Indirect mode opens a preview dialog. Otherwise the report prints directly,
                    // and OnAfterPrint is raised only when PrintDirectly returns true.
                    if (frm.PrintViewKind == PrintKind.Indirect)
                    {
                  
                        frmShowFReport fp = new frmShowFReport(FReport, null, vshNavigator1, "فیش حقوق");
                        fp.Owner = this;
                        fp.ShowDialog();
                    }
                    else
                    {
                        if (frmShowFReport.PrintDirectly(FReport))
                            OnAfterPrint(this, e);
                    }
                }
                else
                {
                    MsgLib.Note("هیچ گزارشی در مورد فرم زیر یافت نشد.");
                }
            }


        }

        private void vshNavigator1_BeforeImport(object sender, CancelEventArgs e)
        {

        }
        #endregion
        #region Private Methods
     
        private void button1_Click(object sender, EventArgs e)
        {
        
        }
        #region Excel

        private void btnExcelImport_Click(object sender, EventArgs e)
        {

        }


        #endregion


        /// <summary>
        /// Passes the names of the visible columns to the chooser as a semicolon-separated list,
        /// then applies the list it returns.
        /// </summary>
        private void btnCols_Click(object sender, EventArgs e)
        {
            string s = string.Join(";", dg.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).Select(x => x.Name).ToArray());
            s = GUI.SelectVisibleColumns(dg, s);
            GUI.ApplyColumnVisibilityFromString(dg, s);
        }
        #region Others

        #region Form Private Methods
        /// <summary>
        /// Reloads the salary items and gives each new item a typed detail column and a bound grid
        /// column. Types 0 to 3 become Int64, -2 becomes string and -1 becomes decimal; any other
        /// type gets no column. The method does nothing in the designer.
        /// </summary>
        private void SetColumns()
        {
            if (DesignMode) return;
            tSalaryItemTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
            tSalaryItemTableAdapter.Fill(dsSalaryCreditPro1.tSalaryItem);

            // csc is a snapshot taken before any columns are added, so the second loop still
            // treats the columns just added as missing and creates grid columns for them. Items
            // whose names matched a column before this call get neither kind of column.
            var csc = dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Columns.Cast<DataColumn>().ToList();
            foreach (var item in dsSalaryCreditPro1.tSalaryItem.OrderBy(x => x.xClass).OrderBy(x => x.xSort))
            {
                if (!csc.Any(c => c.ColumnName == item.xENName))
                    if ((new string[] { "0", "1", "2", "3" }).Contains(item.xType.ToString()))
                        dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Columns.Add(item.xENName, typeof(Int64));
                    else if ("-2" == item.xType.ToString())
                        dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Columns.Add(item.xENName, typeof(string));
                    else if ("-1" == item.xType.ToString())
                        dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Columns.Add(item.xENName, typeof(decimal));
            }
            dg.AutoGenerateColumns = false;
            var countP1 = 0;
            var countP2 = 0;
            var countP3 = 0;
            // Each grid column goes after an anchor chosen by xClass: classes 1 and 2 after
            // xCodeName, class 3 after xSumIncrement, and the rest after SumDecrement. Each group
            // has its own counter, so the first two class-1 items land at anchor+1 and anchor+2.
            // The counters advance even for items that are skipped below, and each anchor's Index
            // is read fresh after earlier inserts.
            foreach (var item in dsSalaryCreditPro1.tSalaryItem.OrderBy(x => x.xClass))
            {
                var indx = new string[] { "1", "2" }.Contains(item.xClass.ToString()) ?
                    xCodeNameDataGridViewTextBoxColumn.Index + (++countP1) :
                    new string[] { "3" }.Contains(item.xClass.ToString()) ?
                    xSumIncrement.Index + (++countP2) : SumDecrement.Index + (++countP3);
                // Type -1 items get a plain text column, types 0 to 3 get a price column, and type
                // -2 gets a price column with WithDecimal set.
                if (!csc.Any(c => c.ColumnName == item.xENName))
                    if ("-1" == item.xType.ToString())
                    {
                        var tdc = new Components.vshDataGridViewTextBoxColumn();
                        tdc.CellKeyPress = Components.CMP.CellKeyPress.Default;
                        tdc.DataPropertyName = item.xENName;
                        tdc.GroupHeaderText = null;
                        tdc.HeaderText = item.xItemName;
                        tdc.Name = item.xENName;
                        tdc.Resizable = DataGridViewTriState.True;

                        dg.Columns.Insert(indx, tdc);
                    }
                    else
                        if ((new string[] { "0", "1", "2", "3" }).Contains(item.xType.ToString()))
                        {
                            var tdc = new Components.MslDataGridViewPriceTextBoxColumn();
                            tdc.CellKeyPress = Components.CMP.CellKeyPress.Default;
                            tdc.DataPropertyName = item.xENName;
                            tdc.GroupHeaderText = null;
                            tdc.HeaderText = item.xItemName;
                            tdc.Name = item.xENName;
                            tdc.Resizable = DataGridViewTriState.True;
                            tdc.IsBenefitPrice = false;
                            tdc.IsBuyPrice = false;
                            tdc.IsSellPrice = false;
                            tdc.Show4User = true;

                            dg.Columns.Insert(indx, tdc);
                        }
                        else if ((new string[] { "-2" }).Contains(item.xType.ToString()))
                        {
                            var tdc = new Components.MslDataGridViewPriceTextBoxColumn();
                            tdc.CellKeyPress = Components.CMP.CellKeyPress.Default;
                            tdc.DataPropertyName = item.xENName;
                            tdc.GroupHeaderText = null;
                            tdc.HeaderText = item.xItemName;
                            tdc.Name = item.xENName;
                            tdc.Resizable = DataGridViewTriState.True;
                            tdc.IsBenefitPrice = false;
                            tdc.IsBuyPrice = false;
                            tdc.IsSellPrice = false;
                            tdc.Show4User = true;
                            tdc.WithDecimal = true;
                            dg.Columns.Insert(indx, tdc);
                        }
            }

            // OrderColumns is rebuilt from every column that is not read-only, in the grid's
            // current order.
            dg.OrderColumns = new List<DataGridViewColumn>();
            foreach (var c in dg.Columns.Cast<DataGridViewColumn>())
            {
                if (!c.ReadOnly)
                    dg.OrderColumns.Add(c);
            }

        }


        /// <summary>
        /// Loads the item values of document x_ and writes each value into its detail row, matching
        /// the item's xSCDP_ to the row's x_. Type -2 takes xTimeValue, -1 takes xDecimalValue, and
        /// 0 to 3 take xPrice. Items with no matching column are ignored.
        /// </summary>
        private void FillSalaryCreditDetailsProItems(int x_)
        {
            spSalaryCreditDetailsProItems_SelectTableAdapter.Fill(dsSalaryCreditPro1.spSalaryCreditDetailsProItems_Select, x_);

            foreach (DataRow dr in dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Rows.Cast<DataRow>())
            {
                foreach (var di in dsSalaryCreditPro1.spSalaryCreditDetailsProItems_Select.Where(x => x.xSCDP_ == (int)dr["x_"]))
                {

                    if (dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Columns.Contains(di.xENName))
                        if (di.xType == -2)
                            dr[di.xENName] = di.xTimeValue;
                        else if (di.xType == -1)
                            dr[di.xENName] = di.xDecimalValue;
                        else if ((new string[] { "0", "1", "2", "3" }).Contains(di.xType.ToString()))
                            dr[di.xENName] = di.xPrice;
                }
            }
        }
        /// <summary>
        /// Accepts pending detail edits, then creates one item row for each item column and each
        /// detail row in a clone of the item table. The rows are bulk-inserted into the temporary
        /// server table. Values that cannot be parsed become 0, and fields that do not fit the
        /// item's type are left as 0 or empty.
        /// </summary>
        private void UpdateSalaryCreditDetailsProItems(vshNavigator.CommandKind cmx)
        {
            dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.AcceptChanges();
            decimal dec = new decimal();
            Int64 i = 0;
            var dtSalaryCreditDetailsProItems = (dsSalaryCreditPro.spSalaryCreditDetailsProItems_SelectDataTable)dsSalaryCreditPro1.spSalaryCreditDetailsProItems_Select.Clone();
            // The clone keeps only the schema, and clearing leaves the form's own item table empty
            // after this call.
            dsSalaryCreditPro1.spSalaryCreditDetailsProItems_Select.Clear();
            foreach (var dtSalaryItemRow in dsSalaryCreditPro1.tSalaryItem.Where(x => dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Columns.Contains(x.xENName)))
                foreach (var dtSCDP in dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select)
                    dtSalaryCreditDetailsProItems.AddspSalaryCreditDetailsProItems_SelectRow(
                                   dtSalaryItemRow.x_, //xItem
                                   (int)dtSCDP.x_, //SCDP
                                   dtSalaryItemRow.xType == -2 ? dtSCDP[dtSalaryItemRow.xENName].ToString() : "",//xTimeValue
                                   (new string[] { "0", "1", "2", "3" }).Contains(dtSalaryItemRow.xType.ToString()) ? (Int64.TryParse(dtSCDP[dtSalaryItemRow.xENName].ToString(), out i) ? i : 0) : 0,//xPrice
                                   dtSalaryItemRow.xType == -1 ? (decimal.TryParse(dtSCDP[dtSalaryItemRow.xENName].ToString(), out dec) ? dec : decimal.Zero) : decimal.Zero,
                                   0,dtSalaryItemRow.xENName, dtSalaryItemRow.xType);

            // Removes every column whose name is not a substring of the fixed list, one column at
            // a time, because the collection changes on each removal. The remaining columns are
            // the ones handed to the bulk copy.
            while (dtSalaryCreditDetailsProItems.Columns.Cast<DataColumn>().Any(x => !("x_,xItem_,xSCDP_,xTimeValue,xPrice,xDecimalValue".Contains(x.ColumnName))))
                dtSalaryCreditDetailsProItems.Columns.Remove(dtSalaryCreditDetailsProItems.Columns.Cast<DataColumn>().First(x => !("x_,xItem_,xSCDP_,xTimeValue,xPrice,xDecimalValue".Contains(x.ColumnName))).ColumnName);

            using (SqlConnection sourceConnection = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
            {
                sourceConnection.Open();

                // FireTriggers makes the temporary table's triggers run for the copied rows. A
                // failure is reported through Error.Handle and not rethrown, so the method goes on
                // to the refill below.
                using (var bulkCopy = new SqlBulkCopy(Lib.Datum.Organ.GetConnectionStr(), SqlBulkCopyOptions.FireTriggers))
                {
                    bulkCopy.DestinationTableName = "dbo.tSalaryCreditDetailsProItemsTmp";
                    try
                    {
                        bulkCopy.WriteToServer(dtSalaryCreditDetailsProItems);
                    }
                    catch (Exception ee)
                    {
                        Lib.Error.Handle("اشکال در انتقال اطلاعات به سرور", ee);
                    }
                }
            }
          
                // For every command except Insert, refills the employer insurance exemption
                // calculation for the current document.
                if (cmx != vshNavigator.CommandKind.Insert) spSalaryExmptionOfEmployersInsu_CalcTableAdapter.Fill(dsSalaryCreditPro1.spSalaryExmptionOfEmployersInsu_Calc, (int)Navigator["x_"]);
            
        }

        /// <summary>
        /// The first loop touches only columns named after salary items. Eidi columns show in the
        /// Eidi view, years columns in the years view and leave buy-back columns in that view. Any
        /// other item column shows only in the salary view and only when GetIsVisible allows it.
        /// </summary>
        private void SetVisible()
        {
            foreach (DataGridViewColumn col in dg.Columns)
            {

                if (!dsSalaryCreditPro1.tSalaryItem.Any(x => x.xENName == col.Name)) continue;
                if (col.Name == "xEidDays" || col.Name == "xEidPrice")
                    col.Visible = rbShowEadi.Checked;
                else if (col.Name == "xYearsDays" || col.Name == "xYearsPrice")
                    col.Visible = rbShowYears.Checked;
                else if (col.Name == "BuyBackLeave" || col.Name == "xLeaveDayRem" || col.Name == "xLeaveHourRem")
                    col.Visible = rbShowBuyBackLeave.Checked;
                else
                    col.Visible = col.GetIsVisible() && rbShowSalary.Checked;

            }
            SumDecrement.Visible = xDutyWithTax.Visible = xSumIncrement.Visible = xDutyWithInsurance.Visible = xInsurancePrice.Visible = xMasterInsurance20PercentPrice.Visible = xUnemploymentPrice.Visible = xMasterInsurancePrice.Visible = rbShowSalary.Checked;
            if (rbShowEadi.Checked)
            {
                // In the Eidi view, the insurance columns appear only when the system setting
                // equals "1".
                xMasterInsurancePrice.Visible = xUnemploymentPrice.Visible = xMasterInsurance20PercentPrice.Visible = xInsurancePrice.Visible = xDutyWithInsurance.Visible = Lib.Registery.SystemRecord[Registery.SR.AccountingEadiKindIsEidyPricingAutometic] == "1";
            }
            xTaxPrice.Visible = rbShowSalary.Checked || rbShowEadi.Checked;
            // The last pass ANDs each column with GetIsVisible, so the view rules never show a
            // column that GetIsVisible hides.
            foreach (DataGridViewColumn col in dg.Columns)
                col.Visible &= col.GetIsVisible();
        }

        private void SetColsTag()
        {
        }


        #endregion

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion


        #endregion
    }
}
