/*
 * Edits a salary credit document made of a header row (bsSalaryCreditPro) and person detail rows
 * (bsSalaryCreditDetailsPro) shown in the grid dg. Detail rows can be typed in by person code or
 * filled in bulk from the selected center's person accounts. Before a save, the rows are validated
 * and renumbered. On save, header and changed detail rows go through their table adapters, and the
 * whole detail set is also pushed through a server staging table and a stored procedure. Unless
 * the command is save-and-new, an article is then registered and the header is read back from the
 * database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Accounting;
using Lib;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using FastReport;
using Components;
using System.Linq;
using FastReport.Data;
namespace SalaryPro
{
    public partial class frmSalaryCreditPro : frmBase
    {
        private void vshNavigator1_BeforeSave(object sender, CancelEventArgs e)
        {
            // A header with no month falls back to the current month, so that both the save and
            // the report always carry a month.
            if ((xMonthTextBox.SelectedValue ?? DBNull.Value) == DBNull.Value)
                xMonthTextBox.SelectedValue = int.Parse(Util.xCurMonth);

            // Pending grid and binding-source edits are committed first, so that SetDVC and SetRow
            // see the typed values.
            dg.EndEdit();
            bsSalaryCreditDetailsPro.EndEdit();
            #region Fill Details

           Datum.SetDVC(DVCs, bsSalaryCreditPro,e);
           Datum.SetDVC(DVCs, bsSalaryCreditDetailsPro,e);
            dg.EndEdit();

            #endregion
            // Renumbering runs last, after validation, so that the saved xRow values are a
            // gap-free 1..n sequence.
            SetRow();
        }
        private void SetRow()
        {
            // This query is lazy, so every later use re-reads the binding source's current rows.
            var v = from DataRowView x in bsSalaryCreditDetailsPro.List select x.Row as dsSalaryCreditPro.spSalaryCreditDetailsPro_SelectRow;
            // A null xRow becomes 0, so the row sorts ahead of the numbered rows instead of
            // failing the comparison.
            foreach (var row in v)
                if (row["xRow"] == DBNull.Value)
                    row["xRow"] = 0;

            int i = 0;
            // Rows are ordered by their old xRow, with ties broken by the absolute key. For
            // example, (xRow 0, x_ 10), (3, -5) and (3, 2) become 1, 2, 3 in the order (0,10),
            // (3,2), (3,-5). The later OrderBy is stable and keeps this order.
            List<KeyAndRow<int, int>> l = (from x in v where x.RowState != DataRowState.Deleted orderby x["xRow"] ascending, Math.Abs(x.x_) ascending select new KeyAndRow<int, int>(x.x_, x.xRow)).ToList();
            foreach (var z in l.OrderBy(x => x.xRow))
            {
                // The row is looked up again by x_, so this relies on x_ being unique among the
                // detail rows.
                var R = v.First(x => x.x_ == z.x_);
                R.xRow = ++i;
                // An unchanged row whose number moved is marked modified; otherwise its new xRow
                // would not be sent by the adapter update.
                if (R.RowState == DataRowState.Unchanged)
                    R.SetModified();
            }
        }
        private void vshNavigator1_AfterSave(object sender, EventArgs e)
        {

        }
        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            // Header fields follow the navigator's edit mode. The year box below also needs the
            // IfPeriodChange system record to be "1".
            cmxCenter.ReadOnly = tbDate.ReadOnly = tbComments.ReadOnly = xMonthTextBox.ReadOnly = !navigator.Editable;
            btnInsert.Enabled = vshNavigator2.Editable = vshNavigator1.Editable;
            tbDate.tbYear.ReadOnly = !Navigator.Editable || Registery.SystemRecord[Registery.SR.IfPeriodChange] != "1";
            FocusToFirstControl();
        }

        private void vshNavigator1_BeforeInsert(object sender, CancelEventArgs e)
        {
            // These DefaultValue settings apply to the header row the navigator is about to add.
            dsSalaryCreditPro1.spSalaryCreditPro_Select.xYearColumn.DefaultValue = Login.CrdBase.Period;
            tbDate.tbYear.ReadOnly = Registery.SystemRecord[Registery.SR.IfPeriodChange] != "1";

            string xDate = Util.xCurDate;
            // The dates are compared as strings. If today falls outside the current period, the
            // new document is dated on the period's end date.
            if (Util.xCurPeriodStartDate.CompareTo(Util.xCurDate) > 0 || Util.xCurPeriodEndDate.CompareTo(Util.xCurDate) < 0)
                xDate = Util.xCurPeriodEndDate;
            else xDate = Util.xCurDate;

            tbDate.Date = xDate;
            dsSalaryCreditPro1.spSalaryCreditPro_Select.xUser_Creator_Column.DefaultValue = dsSalaryCreditPro1.spSalaryCreditPro_Select.xUser_Editor_Column.DefaultValue = Util.xCurUser_;
            // The document number comes from the database function dbo.fGetDocNo, read from the
            // first column of the first returned row.
            dsSalaryCreditPro1.spSalaryCreditPro_Select.xDocNoColumn.DefaultValue = GetNewDocNo();
            dsSalaryCreditPro1.spSalaryCreditPro_Select.xIsCreditColumn.DefaultValue = true;
            dsSalaryCreditPro1.spSalaryCreditPro_Select.xPeriod_Column.DefaultValue = Util.xCurPeriod_;
        }

        private string GetNewDocNo()
        {
            string xQuery = "SELECT dbo.fGetDocNo()";
            var xRow = DataTier.GetTableData(xQuery, CommandType.Text).Rows[0];
            return xRow[0].ToString();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Empty rows are dropped first, so the duplicate check below does not match a blank
            // row.
            RemoveEmptyRow();

            Navigator.EndEdit();
            xCode_ = -2;
            // The selected center's person accounts are loaded, with -1 passed when no center is
            // chosen.
            tPersonAccountTableAdapter.Fill(this.dsSalaryCreditPro1.tPersonAccount, (int)(cmxCenter.SelectedValue ?? -1));
            int temp = 0;
            EnumerableRowCollection<dsSalaryCreditPro.tPersonAccountRow> OrderedList = dsSalaryCreditPro1.tPersonAccount.AsEnumerable();

            // For this program the list is ordered by full name first. Personnel numbers that are
            // not numeric sort as 0, and the code breaks the remaining ties.
            if (Info.CurrentProgram == Info.Programs.نظام_مدار_قرض_الحسنه)
            {
                OrderedList = OrderedList.OrderBy(x => x["xFullName"].ToString())
                    .ThenBy(x =>
                    {
                        return int.TryParse(x["xPersonelNo"].ToString(), out temp) ? temp : 0;
                    })
                    .ThenBy(x => x["xCode"].ToString());
            }
            else
            {
                OrderedList = OrderedList.OrderBy(x =>
                {
                    return int.TryParse(x["xPersonelNo"].ToString(), out temp) ? temp : 0;
                })
                .ThenBy(x => x["xCode"].ToString());
            }

            foreach (dsSalaryCreditPro.tPersonAccountRow dr in OrderedList)
            {
                //شخص تکراری نباشد
                dsSalaryCreditPro.spSalaryCreditDetailsPro_SelectRow Row;
                // A person who already has a detail row is reused instead of being added twice.
                // Only that row's activity days and price are recalculated.
                if (bsSalaryCreditDetailsPro.Cast<DataRowView>().Any(x => (x.Row["xPersonel_"] ?? "-1").ToString() == dr.xPerson_.ToString()))
                {
                    Row = (dsSalaryCreditPro.spSalaryCreditDetailsPro_SelectRow)bsSalaryCreditDetailsPro.Cast<DataRowView>().First(x => (x.Row["xPersonel_"] ?? "-1").ToString() == dr.xPerson_.ToString()).Row;
                }
                else
                {
                    object o = bsSalaryCreditDetailsPro.AddNew();
                    Row = (dsSalaryCreditPro.spSalaryCreditDetailsPro_SelectRow)(o as DataRowView).Row;
                    Row.xPersonel_ = dr.xPerson_;
                    SetCodeNames(dr.xPerson_, Row);

                    Row.xCode = dr["xCode"].ToString();
                    Row.xCode_Name = dr["xFullName"].ToString();
                    Row["xPersonelNo"] = dr["xPersonelNo"];
                }
                //setdefaultvalue
                int month = 0;
                // An unreadable or zero header month is treated as month 7.
                int.TryParse(vshNavigator1["xMonth"].ToString(), out month);
                if (month == 0)
                    month = 7;
                // Months 1–6 give 31 days and months 7–11 give 30. Month 12 gives 30 in a leap
                // year and 29 otherwise; for example, month 12 in a non-leap year gives 29.
                int activityDay = month <= 6 ? 31 : !(month >= 12 && !Util.CurYearIsLeapYear) ? 30 : 29;
                Row["xActivityDays"] = activityDay;

                CalcPrice(Row, false, true);
            }
            dg.EndEdit();
            bsSalaryCreditDetailsPro.EndEdit();
            vshNavigator2.EndEdit();
            dg.Focus();
            // Empty rows are removed again, then the totals and the row numbers are refreshed over
            // the final set.
            RemoveEmptyRow();
            bsSalaryCreditDetailsPro.EndEdit();
            SetSumDetails();
            SetRow();
        }

        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            if (bsSalaryCreditPro.Current == null) return;
            // Entering an empty grid of an editable document starts its first detail row at once.
            if (navigator.Editable && bsSalaryCreditDetailsPro.Count == 0)
            {
                dataGridView1_OnKeyInsertPress(sender, null);
            }
            // Clearing the current cell keeps any cell from opening in edit mode on entry.
            dg.CurrentCell = null;
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void vshNavigator1_BeforeEditableChange(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dg.EndEdit();
            // The binding source is committed only while the grid has focus, so that a row the
            // user is still in gets stored before the mode changes.
            if (dg.Focused)
                bsSalaryCreditDetailsPro.EndEdit();
        }

        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
            if ((xMonthTextBox.SelectedValue ?? DBNull.Value) == DBNull.Value)
                xMonthTextBox.SelectedValue = int.Parse(Util.xCurMonth);

            // Each parameter is set only if the report defines it, so reports that lack some of
            // them still run.
            if (FReport.Parameters.FindByName("xPeriod_") != null) FReport.SetParameterValue("xPeriod_", Util.xCurPeriod_);
            if (FReport.Parameters.FindByName("x_") != null) FReport.SetParameterValue("x_", (int)Navigator["x_"]);
            if (FReport.Parameters.FindByName("xDate") != null) FReport.SetParameterValue("xDate", tbDate.Text);
            if (FReport.Parameters.FindByName("xMonth") != null) FReport.SetParameterValue("xMonth", xMonthTextBox.Text);
            if (FReport.Parameters.FindByName("xYear") != null) FReport.SetParameterValue("xYear", xYearTextBox.Text);
            if (FReport.Parameters.FindByName("xComments") != null) FReport.SetParameterValue("xComments", tbComments.Text);
        }
        private void vshNavigator1_AfterPositionChange(object sender, EventArgs e)
        {
        }
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Validation only matters while an editable cell editor is open. Insert-between mode
            // skips it.
            if (!Navigator.Editable) return;

            if (dg.EditingControl == null) return;
            if (!dg.CurrentCell.ReadOnly)
                dg.BeginEdit(true);

            if (dg.EditingControl == null) return;
            if (dg.isInsertBetween) return;

            // The person lookup list is loaded on first use.
            if (bindingSource2.Count == 0)
                RefreshCodeSimple();
            string xCode_ = "";
            DataRow dr = (bsSalaryCreditDetailsPro[e.RowIndex] as DataRowView).Row;
            if (e.ColumnIndex == xCodeDataGridViewTextBoxColumn1.Index)
            {
                if (dg.EditingControl.Text != "")
                {
                    // A typed code must match an xCode in vShowPersons. Otherwise an alarm is
                    // shown and the cell keeps focus.
                    if (!dsSalaryCreditPro1.vShowPersons.Any(x => x.xCode == dg.EditingControl.Text))
                    {
                        MsgLib.Alarm("کد وارد شده صحیح نیست.");
                        e.Cancel = true;
                        return;
                    }

                    dsSalaryCreditPro.vShowPersonsRow R = dsSalaryCreditPro1.vShowPersons.First(x => x.xCode == dg.EditingControl.Text);
                    xCode_ = R["xCode_"].ToString();

                    var xOldCode_ = (dr["xPersonel_"] ?? "").ToString();
                    dr["xPersonel_"] = xCode_;
                    // Names are reloaded, and the form's xCode_ is updated, only when the person
                    // actually changed.
                    if (xOldCode_ != xCode_)
                    {
                        SetCodeNames(int.Parse(xCode_), dr);
                        this.xCode_ = int.Parse(xCode_);
                    }
                }
                else if ((dg.EditingControl.Tag ?? "").ToString() == "EnterPressed")
                {
                    dg.EditingControl.Tag = "";
                    frmCodeListBase f = HesabLib.frmCodeListNew(0, frmCodeListBase.WhichList.AllPerson);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.Cancel)
                    {
                        dr["xPersonel_"] = DBNull.Value;
                        dr["xCode_Name"] = "";
                        e.Cancel = true;
                        return;
                    }

                    RefreshCodeSimple();
                    // The chosen key goes into xPersonel_. The row is then filled from it, and the
                    // edit is committed so the grid shows the new values.
                    dr["xPersonel_"] = xCode_ = f.xCode_.ToString();
                    SetCodeNames(f.xCode_, dr);
                    SetNames(f.xCode_, e.RowIndex);
                    this.xCode_ = f.xCode_;
                    dg.EndEdit();
                    bsSalaryCreditDetailsPro.EndEdit();
                }
            }
            if ((dg.EditingControl.Tag ?? "").ToString() != "EnterPressed" && e.ColumnIndex == xCodeDataGridViewTextBoxColumn1.Index)
            {
                //Clear row
                DataRow xRow = (bsSalaryCreditDetailsPro[e.RowIndex] as DataRowView).Row;
                // A row that still has no person and no code counts as empty and is removed. The
                // last remaining grid row is kept.
                if (xRow["xPersonel_"] == DBNull.Value && xRow["xCode"].ToString() == "")
                {
                    xRow["xCode"] = "";
                    if (dg.EditingControl != null && xRow["xPersonel_"] == DBNull.Value)
                    {
                        dg.EditingControl.Tag = "";
                        if (dg.RowCount <= 1) return;
                        // Mono's grid still ends the edit of this row's cell after the validation: the row goes once it has.
                        var emptyRow = bsSalaryCreditDetailsPro[e.RowIndex];
                        // The removal runs after this event returns. The check against IndexOf
                        // skips a row that was already removed elsewhere.
                        BeginInvoke(new Action(() => { if (bsSalaryCreditDetailsPro.IndexOf(emptyRow) >= 0) bsSalaryCreditDetailsPro.Remove(emptyRow); }));
                    }
                    else
                    {

                    }
                }
                else
                {

                }
            }
        }

        public void SetNames(int xCode_, int RowIndex)
        {
            // First throws if the key is not in vShowPersons, so callers pass keys picked from
            // that list.
            dsSalaryCreditPro.vShowPersonsRow R = dsSalaryCreditPro1.vShowPersons.First(x => x.xCode_ == xCode_);
            dg[xCodeDataGridViewTextBoxColumn1.Index, RowIndex].Value = R.xCode_;
            dg[xCodeNameDataGridViewTextBoxColumn.Index, RowIndex].Value = R.xFullName;
            // While the cell is open, the editor text is also replaced, or else ending the edit
            // would write the typed text back over the new value.
            if (dg.EditingControl != null)
            {
                if (dg.CurrentCell.ColumnIndex == xCodeDataGridViewTextBoxColumn1.Index)
                    dg.EditingControl.Text = R.xCode;
                else if (dg.CurrentCell.ColumnIndex == xCodeNameDataGridViewTextBoxColumn.Index)
                    dg.EditingControl.Text = R.xFullName;
            }
            vshNavigator2.EndEdit();
        }

        private void dataGridView1_OnKeyInsertPress(object sender, KeyPressEventArgs e)
        {
            // A detail row is inserted only while the header navigator is in edit mode.
            if (vshNavigator1.Editable)
                vshNavigator2.btnInsert_Click(sender, e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+F2 runs the same bulk fill as the insert button. The key still passes on to the
            // base handler afterwards.
            if ((int)msg.WParam == (int)Keys.F2 && Control.ModifierKeys == Keys.Control)
                btnInsert.PerformClick();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void SetPositionWithKey()
        {
            int rowIndex = 0;
            // When _xSalaryCreditPro is negative, the open state's numeric value is used as the
            // row index. A modal form that allows inserts always starts at 0.
            if (this._xSalaryCreditPro < 0)
                rowIndex = (int)xOpenState;
            if (xOpenState == OpenState.Modal && Navigator.EnableInsert)
                rowIndex = 0;
            Navigator.GetX(rowIndex);
        }

        public override bool FillAction()
        {
            // All these adapters are pointed at the organization's connection string before any of
            // them is filled.
            spSalaryExmptionOfEmployersInsu_CalcTableAdapter.Connection.ConnectionString =
            spSalaryTax_SelectTableAdapter.Connection.ConnectionString =
            vShowPersonsTableAdapter.Connection.ConnectionString =
            tSalaryItemFormulaTableAdapter.Connection.ConnectionString =
            tSalaryContractTableAdapter.Connection.ConnectionString =
            tSalaryContractItemsTableAdapter.Connection.ConnectionString =
            _SearchTitle_SelectTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();

            // Lookup tables are loaded once here: search titles, contracts, contract items, item
            // formulas and tax.
            this._SearchTitle_SelectTableAdapter.Fill(this.dsSalaryCreditPro1._SearchTitle_Select, 0, (int)SearchForm.tQuestion);
            this.tSalaryContractTableAdapter.Fill(dsSalaryCreditPro1.tSalaryContract);
            this.tSalaryContractItemsTableAdapter.Fill(dsSalaryCreditPro1.tSalaryContractItems);
            this.tSalaryItemFormulaTableAdapter.Fill(dsSalaryCreditPro1.tSalaryItemFormula);
            this.spSalaryTax_SelectTableAdapter.Fill(dsSalaryCreditPro1.spSalaryTax_Select);

            return true;
        }

        private void UpdateDetailsAction()
        {
            using (SqlConnection dbConnection = new SqlConnection(Datum.Organ.ConnectionStr))
            {
                dbConnection.Open();


                // The staging table is emptied on the server before this document's rows are
                // copied into it.
                using (SqlCommand command = new SqlCommand("delete from tSalaryCreditDetailsProTmp", dbConnection))
                {
                    command.ExecuteNonQuery();
                }

                using (SqlBulkCopy bulkCopy = new SqlBulkCopy(dbConnection))
                {
                    dsSalaryCreditPro1.tSalaryCreditDetailsProTmp.Clear();
                    bulkCopy.DestinationTableName = "tSalaryCreditDetailsProTmp";
                    // AcceptChanges drops deleted rows from the detail table, so only current rows
                    // are copied into the staging table.
                    dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.AcceptChanges();

                    // The local staging table was cleared above, then filled from the details and
                    // written to the server table.
                    Datum.Transmit.TableCopyContentPro(dsSalaryCreditPro1.tSalaryCreditDetailsProTmp, dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select);
                    Datum.Transmit.UpdateSqlBulk("tSalaryCreditDetailsProTmp", dsSalaryCreditPro1.tSalaryCreditDetailsProTmp);

                    // The stored procedure gets only the header key; the detail rows reach it
                    // through the staging table.
                    using (SqlCommand saveCommand = new SqlCommand("exec dbo.SaveSalaryCreditDetailsPro @xSalaryCreditPro_ = @xSalaryCreditPro_", dbConnection))
                    {
                        saveCommand.Parameters.AddWithValue("@xSalaryCreditPro_", navigator["x_"] ?? DBNull.Value);
                        saveCommand.ExecuteNonQuery();
                    }
                    // Changes are accepted again, so the rows are not sent a second time by a
                    // later adapter update.
                    dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.AcceptChanges();
                }
            }
        }

        public override bool UpdateAction(vshNavigator.CommandKind cmx)
        {
            //Remove Empty rows
            RemoveEmptyRow();
            dg.EndEdit();
            // Moving focus out of the grid ends any open cell edit, along with its validation,
            // before the binding sources commit.
            tbDate.Focus();
            bsSalaryCreditPro.EndEdit();
            bsSalaryCreditDetailsPro.EndEdit();

            // For a new header, the header is written before its detail rows. Only added detail
            // rows are sent here; the staging-table save follows.
            if (CurrentHeader.RowState == DataRowState.Added ||
                CurrentHeader.RowState == DataRowState.Detached)
            {
                int xArticleNo = 0;
                int.TryParse(tbArticleNo.Text, out xArticleNo);

                spSalaryCreditPro_SelectTableAdapter.Update(dsSalaryCreditPro1.spSalaryCreditPro_Select);
                spSalaryCreditDetailsPro_SelectTableAdapter.Update(dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Where(x => x.RowState == DataRowState.Added || x.RowState == DataRowState.Detached).ToArray());

                UpdateDetailsAction();
            }
            else
            {
                // For an existing header, every changed detail row is written, including deleted
                // ones, before the header itself is updated.
                spSalaryCreditDetailsPro_SelectTableAdapter.Update(dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Where(x => x.RowState == DataRowState.Added || x.RowState == DataRowState.Detached || x.RowState == DataRowState.Deleted || x.RowState == DataRowState.Modified).ToArray());

                // With save-and-new, the bulk detail save and the article registration below are
                // skipped; the edited rows are written above.
                if (cmx != vshNavigator.CommandKind.cmdSaveNew)
                    UpdateDetailsAction();

                spSalaryCreditPro_SelectTableAdapter.Update(dsSalaryCreditPro1.spSalaryCreditPro_Select);
            }

            UpdateSalaryCreditDetailsProItems(cmx);

            if (cmx != vshNavigator.CommandKind.cmdSaveNew)
            {
                // Article registration runs for the saved header key. Its first result row carries
                // the message shown below.
                spSalaryCreditPro_RegArticleTableAdapter.Fill(dsSalaryCreditPro1.spSalaryCreditPro_RegArticle, (int)Navigator["x_"], false);
                // The header is read back as stored (its article number, its sum), the other headers kept.
                spSalaryCreditPro_SelectTableAdapter.ClearBeforeFill = false;
                // ClearBeforeFill is turned off only for this read-back, so the other loaded
                // headers stay in the table, then it is turned back on.
                spSalaryCreditPro_SelectTableAdapter.Fill(dsSalaryCreditPro1.spSalaryCreditPro_Select, null, (int)Navigator["x_"]);
                spSalaryCreditPro_SelectTableAdapter.ClearBeforeFill = true;
                if (dsSalaryCreditPro1.spSalaryCreditPro_RegArticle.Count > 0)
                    MsgLib.Alarm(dsSalaryCreditPro1.spSalaryCreditPro_RegArticle.First().xMessage);
            }

            return true;
        }

        private void RemoveEmptyRow()
        {
            ArrayList xDeleteRow = new ArrayList();
            // Rows are first collected and then removed, so that removals do not shift the indexes
            // of this loop.
            for (int i = 0; i < dg.Rows.Count; ++i)
            {
                // A row counts as empty when its code cell reads as an empty string.
                if (dg[xCodeDataGridViewTextBoxColumn1.Index, i].Value.ToString() == "")
                {
                    xDeleteRow.Add(dg.Rows[i]);
                }
            }
            foreach (DataGridViewRow item in xDeleteRow)
            {
                // Removed through the binding source, so that its data row goes too (Mono's
                // dg.Rows.Remove drops only the grid row).
                if (item.Index > -1)
                    bsSalaryCreditDetailsPro.Remove(item.DataBoundItem);
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void xMonthTextBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void vshNavigator2_BeforeInsert(object sender, CancelEventArgs e)
        {
            // A new detail row gets the highest xRow among the non-deleted rows plus 1. For
            // example, 1, 2 and 5 give 6, and an empty table gives 1. SetRow later closes any
            // gaps.
            if (dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Any(x => x.RowState != DataRowState.Deleted))
                dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.xRowColumn.DefaultValue = dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Where(x => x.RowState != DataRowState.Deleted).Max(x => x.xRow) + 1;
            else
                dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.xRowColumn.DefaultValue = 1;
        }
    }
}
