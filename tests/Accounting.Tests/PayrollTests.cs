/*
 * Drives the monthly salary document form end to end: building a document for a cost centre,
 * typing or picking employee codes, recalculating, saving, repeating, resetting its accounting
 * article, printing and switching column views, then checks the grid and the stored tables. Seed
 * resets persons, accounts, contracts, tax brackets and articles with identity restart, so the two
 * persons are ids 1 and 2 and the first saved document gets number 1. ExportListTests reuses Seed,
 * Find and SavedDocument. Form work runs inside Ui.Run and most database checks after it. With the
 * seeded figures, each 30,000,000 salary gives 2,100,000 insurance, 1,790,000 tax and 26,110,000
 * net.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lib;
using Xunit;

namespace Accounting.Tests
{
    /// <summary>
    /// The monthly salary document: two employees of cost centre 1, each with accounts there and a
    /// contract with a base salary of 30,000,000, and tax brackets of 0% up to 10,000,000 and 10% above.
    /// </summary>
    public class PayrollTests
    {
        public PayrollTests()
        {
            Seed();
        }

        /// <summary>
        /// Identity restart lets tests refer to person 2 or contract 2 directly. Contract items
        /// come from a cross join that gives every contract one base salary item of 30,000,000, the
        /// item being found by xENName rather than by id. The second bracket taxes 10% of any
        /// amount above 10,000,000.
        /// </summary>
        internal static void Seed()
        {
            Ui.Query(@"truncate tSalaryCreditPro, tSalaryCreditDetailsPro, tSalaryContract, tPersonAccount, tPerson, tSalaryTax, tArticle restart identity cascade;
                insert into tPerson (xCode, xName, xFamily, xPersonelNo) values ('101', 'علی', 'رضایی', '1'), ('102', 'مینا', 'کریمی', '2');
                insert into tPersonAccount (xPerson_, xCenter_, xCodeAd_, xCreditAd_) values (1, 1, 801, 301), (2, 1, 802, 302);
                insert into tSalaryContract (xPerson_, xDate) values (1, '1405/01/01'), (2, '1405/01/01');
                insert into tSalaryContractItems (xSalaryContract_, xSalaryItem_, xPrice) select c.x_, s.x_, 30000000 from tSalaryContract c, tSalaryItem s where s.xENName = 'xBaseSalary';
                insert into tSalaryTax (xFromPrice, xToPrice, xTaxRate) values (0, 10000000, 0), (10000000, 99999999999, 10);");
        }

        /// <summary>
        /// Nested controls are searched too; Single throws when no control or more than one control
        /// has the name, so a renamed or duplicated control fails the test at once.
        /// </summary>
        internal static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Six values per row, joined by "|": code, base salary, insurance, the fourth pay column,
        /// tax and credit. Empty cells give empty fields, so a blank row reads "|||||".
        /// </summary>
        private static string[] Pay(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", new[] { "xCodeDataGridViewTextBoxColumn1", "xBaseSalary", "xInsurancePrice",
                "xMasterInsurancePrice", "xTaxPrice", "xCreditPrice" }.Select(c => r.Cells[c].Value))).ToArray();
        }

        /// <summary>
        /// Opens the form, starts a new document for cost centre 1 and adds its employees.
        /// </summary>
        private static frmBase NewDocument()
        {
            var form = Open(true);
            Find<ComboBox>(form, "cmxCenter").SelectedValue = 1;
            Find<Button>(form, "btnInsert").PerformClick();
            return form;
        }

        /// <summary>
        /// Opens the form, on a new document when <paramref name="insert"/>.
        /// </summary>
        private static frmBase Open(bool insert = false)
        {
            var form = (frmBase)ShowForms.GetForm("frmSalaryCreditPro");
            form.Show();
            if (insert) Ui.Click(form.Navigator, "جدید");
            return form;
        }

        /// <summary>
        /// Adds a detail row and puts its code cell in edit; returns the row.
        /// </summary>
        private static int EditNewCode(frmBase form)
        {
            // New on the detail navigator adds the row and makes it current. Its index is taken
            // before DoEvents lets pending messages run; then the grid gets focus and the code
            // cell opens for editing, so callers can write into EditingControl.
            var grid = Find<DataGridView>(form, "dg");
            Ui.Click(Find<vshNavigator>(form, "vshNavigator2"), "جدید");
            int row = grid.CurrentCell.RowIndex;
            Application.DoEvents();
            grid.Focus();
            grid.CurrentCell = grid["xCodeDataGridViewTextBoxColumn1", row];
            grid.BeginEdit(true);
            return row;
        }

        /// <summary>
        /// A new document of cost centre 1, saved.
        /// </summary>
        internal static frmBase SavedDocument()
        {
            var form = NewDocument();
            // Ui.Message takes the save message so the save can finish; its text is not checked
            // here.
            Ui.Message(() => Ui.Click(form.Navigator, "ذخیره"));
            return form;
        }

        /// <summary>
        /// Presses Enter in the grid's edited cell, as the keyboard does.
        /// </summary>
        private static void PressEnter(DataGridView grid)
        {
            // ProcessDialogKey is protected, so it is reached through reflection; the Enter goes
            // through the grid's key handling as a keypress would.
            typeof(Components.vshDataGridView).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grid, new object[] { Keys.Enter });
        }

        [Fact]
        public void A_new_document_computes_the_centres_pay_and_stores_it()
        {
            Ui.Run(() =>
            {
                var form = NewDocument();
                // Pressing btnInsert a second time still leaves two rows, so adding the centre's
                // employees again does not duplicate them.
                Find<Button>(form, "btnInsert").PerformClick();
                var grid = Find<DataGridView>(form, "dg");
                // Worked figures: 2,100,000 is 7% of 30,000,000 and 6,900,000 is 23%. Tax is 10%
                // of (30,000,000 − 2,100,000 − 10,000,000) = 1,790,000, and net is 30,000,000 −
                // 2,100,000 − 1,790,000 = 26,110,000.
                Assert.Equal(new[] { "101|30000000|2100000|6900000|1790000|26110000", "102|30000000|2100000|6900000|1790000|26110000" }, Pay(grid));
                Assert.Equal("سند حسابداری به شماره 1 ثبت شد.", Ui.Message(() => Ui.Click(form.Navigator, "ذخیره")));
            });
            var header = Ui.Query("select xDocNo, xMonth, xCenter_, xSumPrice, xArticleNo from tSalaryCreditPro").Rows.Cast<DataRow>().Single();
            // xSumPrice is the two net amounts, 2 × 26,110,000 = 52,220,000; document and article
            // both take number 1 after the seed.
            Assert.Equal(new object[] { 1, int.Parse(Util.xCurMonth), 1, 52220000L, 1 }, header.ItemArray);
            // Each detail is joined to its base salary item, giving the stored pay per person in
            // row order.
            Assert.Equal(new[] { "1|30000000|2100000|1790000|26110000", "2|30000000|2100000|1790000|26110000" },
                Ui.Query("select d.xPersonel_, i.xPrice, d.xInsurancePrice, d.xTaxPrice, d.xCreditPrice from tSalaryCreditDetailsPro d join tSalaryCreditDetailsProItems i on i.xSCDP_ = d.x_ join tSalaryItem s on s.x_ = i.xItem_ where s.xENName = 'xBaseSalary' order by d.xRow")
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            Ui.Run(() =>
            {
                // Reopening the form loads the stored document, and the grid must show the same
                // six values per person.
                var form = Open();
                Assert.Equal(new[] { "101|30000000|2100000|6900000|1790000|26110000", "102|30000000|2100000|6900000|1790000|26110000" }, Pay(Find<DataGridView>(form, "dg")));
            });
        }

        /// <summary>
        /// Types <paramref name="code"/> into the code cell of a new detail row and leaves the cell;
        /// answers the message shown, if any.
        /// </summary>
        private static string TypeCode(frmBase form, string code)
        {
            var grid = Find<DataGridView>(form, "dg");
            int row = EditNewCode(form);
            grid.EditingControl.Text = code;
            // Moving to the name cell ends the code edit, which is when the code is looked up;
            // every message shown meanwhile is collected and joined with "|", so "" means the code
            // was taken without a message.
            return string.Join("|", Ui.Messages(() => grid.CurrentCell = grid["xCodeNameDataGridViewTextBoxColumn", row]));
        }

        [Fact]
        public void A_typed_code_fills_its_person_and_an_unknown_code_is_refused()
        {
            Ui.Run(() =>
            {
                var form = Open(true);
                Find<ComboBox>(form, "cmxCenter").SelectedValue = 1;
                var grid = Find<DataGridView>(form, "dg");
                Assert.Equal("", TypeCode(form, "101"));
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["xCodeDataGridViewTextBoxColumn1"].Value, "101"));
                Assert.Equal("علی رضایی", row.Cells["xCodeNameDataGridViewTextBoxColumn"].Value);
                // Days are set to 30 before recalculation; rows whose six pay cells are all empty
                // ("|||||") are filtered out of the comparison.
                row.Cells["xActivityDays"].Value = 30m;
                Ui.Message(() => Find<ToolStrip>(form, "toolStrip1").Items["toolStripButton1"].PerformClick());
                Assert.Equal(new[] { "101|30000000|2100000|6900000|1790000|26110000" }, Pay(grid).Where(r => r != "|||||").ToArray());
                Assert.Equal("کد وارد شده صحیح نیست.", TypeCode(form, "999"));
                // The refused code corrected, then another row clicked.
                int added = grid.CurrentCell.RowIndex;
                grid.EditingControl.Text = "102";
                // Making the earlier row's name cell current ends the edit, and the corrected code
                // then fills the added row's name.
                grid.CurrentCell = grid["xCodeNameDataGridViewTextBoxColumn", row.Index];
                Assert.Equal("مینا کریمی", grid["xCodeNameDataGridViewTextBoxColumn", added].Value);
            });
        }

        [Fact]
        public void Recalculation_takes_a_changed_contract()
        {
            Ui.Run(() =>
            {
                var form = NewDocument();
                // The contract changes after the rows are built, and recalculation reads it again:
                // 40,000,000 gives 2,800,000 insurance, 9,200,000, tax 10% of 27,200,000 =
                // 2,720,000 and net 34,480,000.
                Ui.Query("update tSalaryContractItems set xPrice = 40000000");
                Assert.Equal("محاسبه مجدد حقوق و مزایا ، انجام شد.", Ui.Message(() => Find<ToolStrip>(form, "toolStrip1").Items["toolStripButton1"].PerformClick()));
                Assert.Equal(new[] { "101|40000000|2800000|9200000|2720000|34480000", "102|40000000|2800000|9200000|2720000|34480000" }, Pay(Find<DataGridView>(form, "dg")));
            });
        }

        [Fact]
        public void Each_persons_pay_follows_his_own_contract_and_his_article_lines_take_his_accounts()
        {
            // Only the second contract changes: 15,000,000 gives 1,050,000 insurance, tax 10% of
            // 3,950,000 = 395,000 and net 13,555,000, while the first person keeps the 30,000,000
            // figures, before and after recalculation.
            Ui.Query("update tSalaryContractItems set xPrice = 15000000 where xSalaryContract_ = 2");
            Ui.Run(() =>
            {
                var form = NewDocument();
                var grid = Find<DataGridView>(form, "dg");
                var pay = new[] { "101|30000000|2100000|6900000|1790000|26110000", "102|15000000|1050000|3450000|395000|13555000" };
                Assert.Equal(pay, Pay(grid));
                Ui.Message(() => Find<ToolStrip>(form, "toolStrip1").Items["toolStripButton1"].PerformClick());
                Assert.Equal(pay, Pay(grid));
                Assert.Equal("سند حسابداری به شماره 1 ثبت شد.", Ui.Message(() => Ui.Click(form.Navigator, "ذخیره")));
                Assert.Equal("1", Find<TextBox>(form, "tbArticleNo").Text);
            });
            // Only article lines with an account are read: each person's base salary is debited to
            // his own account (801, 802) and his net pay credited to his own (301, 302), in row
            // order.
            Assert.Equal(new[] { "801|30000000|0", "802|15000000|0", "301|0|26110000", "302|0|13555000" },
                Ui.Query("select xAd_, xDebit, xCredit from tArticleDetails where xAd_ is not null order by xRow").Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
        }

        [Fact]
        public void A_second_new_document_and_a_row_added_after_saving_are_stored()
        {
            Ui.Run(() =>
            {
                // Document 1 is saved with both persons; a new one with only code 101 becomes
                // document 2, then editing it and adding 102 must store the added row too, so each
                // document ends with two details in the current month.
                var form = SavedDocument();
                Ui.Click(form.Navigator, "جدید");
                Find<ComboBox>(form, "cmxCenter").SelectedValue = 1;
                TypeCode(form, "101");
                Assert.Equal("سند حسابداری به شماره 2 ثبت شد.", Ui.Message(() => Ui.Click(form.Navigator, "ذخیره")));
                Ui.Click(form.Navigator, "ویرایش");
                TypeCode(form, "102");
                Ui.Message(() => Ui.Click(form.Navigator, "ذخیره"));
            });
            Assert.Equal(new[] { "1|" + int.Parse(Util.xCurMonth) + "|2", "2|" + int.Parse(Util.xCurMonth) + "|2" }, Ui.Query(@"select c.xDocNo, c.xMonth, count(*) from tSalaryCreditPro c
                join tSalaryCreditDetailsPro d on d.xSalaryCreditPro_ = c.x_ group by c.xDocNo, c.xMonth order by 1").Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
        }

        [Fact]
        public void Save_and_new_stores_the_edited_rows_of_a_stored_document()
        {
            Ui.Run(() =>
            {
                var form = SavedDocument();
                Ui.Click(form.Navigator, "ویرایش");
                // Halving the first person's days to 15 halves his pay to 15,000,000, which after
                // recalculation gives net 13,555,000; Save with cmdSaveNew must store that and
                // return true.
                Find<DataGridView>(form, "dg")["xActivityDays", 0].Value = 15m;
                Ui.Message(() => Find<ToolStrip>(form, "toolStrip1").Items["toolStripButton1"].PerformClick());
                Assert.True(form.Navigator.Save(vshNavigator.CommandKind.cmdSaveNew));
            });
            Assert.Equal(new[] { "1|15.00|13555000", "2|30.00|26110000" }, Ui.Query("select xPersonel_, xActivityDays, xCreditPrice from tSalaryCreditDetailsPro order by xRow")
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
        }

        [Fact]
        public void The_view_buttons_switch_the_item_columns()
        {
            Ui.Run(() =>
            {
                var form = Open();
                var grid = Find<DataGridView>(form, "dg");
                // Each view radio button shows its own set of item columns; the three asserts give
                // the expected visibility per view.
                Find<RadioButton>(form, "rbShowEadi").Checked = true;
                Assert.Equal(new[] { true, false, true, false }, new[] { "xEidPrice", "xBaseSalary", "xTaxPrice", "xYearsPrice" }.Select(c => grid.Columns[c].Visible));
                Find<RadioButton>(form, "rbShowYears").Checked = true;
                Assert.Equal(new[] { false, false, false, true }, new[] { "xEidPrice", "xBaseSalary", "xTaxPrice", "xYearsPrice" }.Select(c => grid.Columns[c].Visible));
                Find<RadioButton>(form, "rbShowSalary").Checked = true;
                Assert.Equal(new[] { false, true, true, false }, new[] { "xEidPrice", "xBaseSalary", "xTaxPrice", "xYearsPrice" }.Select(c => grid.Columns[c].Visible));
            });
        }

        [Fact]
        public void Repeat_copies_the_document_and_recalculates_the_copy_but_not_in_a_closed_period()
        {
            Ui.Run(() =>
            {
                var form = SavedDocument();
                // The contract is raised after document 1 is saved, so the copy that Repeat makes,
                // answered "Yes", is recalculated at 40,000,000 and saved as number 2.
                Ui.Query("update tSalaryContractItems set xPrice = 40000000");
                Assert.Equal(new[] { "آیا لیست حقوق فعلی، تکرار شود؟", "سند محاسبه حقوق به شماره 2 ثبت شد." },
                    Ui.Messages(() => Ui.Click(form.Navigator, "تکرار"), "Yes"));
                Assert.Equal(new[] { "101|40000000|2800000|9200000|2720000|34480000", "102|40000000|2800000|9200000|2720000|34480000" }, Pay(Find<DataGridView>(form, "dg")));
                Ui.Message(() => Ui.Click(form.Navigator, "ذخیره"));
                Ui.Query("update tPeriod set xIsClosed = true");
                // With the period closed, Repeat shows no message at all, not even its question;
                // the period is reopened in finally, even when the assert fails, so later tests do
                // not start with a closed period.
                try { Assert.Equal(new string[0], Ui.Messages(() => Ui.Click(form.Navigator, "تکرار"), "Yes")); }
                finally { Ui.Query("update tPeriod set xIsClosed = false"); }
            });
            // Each document's base salary sum is divided by its two persons: document 1 keeps
            // 30,000,000, document 2 has 40,000,000, and no third document exists.
            Assert.Equal(new[] { "1|30000000", "2|40000000" }, Ui.Query(@"select c.xDocNo, sum(i.xPrice)::bigint / 2 from tSalaryCreditPro c join tSalaryCreditDetailsPro d on d.xSalaryCreditPro_ = c.x_
                join tSalaryCreditDetailsProItems i on i.xSCDP_ = d.x_ join tSalaryItem s on s.x_ = i.xItem_ where s.xENName = 'xBaseSalary' group by c.xDocNo order by 1")
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
        }

        [Fact]
        public void Article_reset_registers_the_documents_article_again()
        {
            Ui.Run(() =>
            {
                // The saved document's form is closed before its article lines are deleted; the
                // reopened form loads that document, and the reset button writes the lines again.
                SavedDocument().Close();
                Ui.Query("delete from tArticleDetails");
                var form = Open();
                Assert.Equal("سند حسابداری به شماره1 با موفقیت بازنشانی شد.", Ui.Message(() => Find<Button>(form, "btnResetArticle").PerformClick()));
            });
            // Worked totals: 2 × 30,000,000 + 2 × 6,900,000 = 73,800,000, with debit and credit
            // equal.
            Assert.Equal(new object[] { 1, 73800000m, 73800000m }, Ui.Query(@"select a.xArticleNo, sum(d.xDebit), sum(d.xCredit) from tArticle a join tArticleDetails d on d.xArticle_ = a.x_
                join tSalaryCreditPro c on c.xArticle_ = a.x_ group by a.xArticleNo").Rows.Cast<DataRow>().Single().ItemArray);
        }

        [Fact]
        public void The_navigators_print_shows_the_report_with_the_documents_rows_and_parameters()
        {
            string pages = null;
            // The printed pages are plain text holding the report name, its parameters, the
            // dataset name and one "| 30000000 |" line per person.
            Ui.Run(() => pages = Ui.Print(SavedDocument().Navigator));
            Assert.Contains("SalaryCreditPro", pages);
            Assert.Contains("xDate: " + Util.xCurDate, pages);
            Assert.Contains("xFormTitle: ", pages);
            Assert.Contains("[spSalaryCreditDetailsPro_Select]", pages);
            Assert.Equal(2, pages.Split('\n').Count(l => l.Contains("| 30000000 |")));
        }

        [Fact]
        public void The_pay_slip_prints_the_clicked_persons_row_and_keeps_the_copy_count()
        {
            // The default printer's print file is deleted first, so the slips read later come only
            // from this print.
            var file = FastReport.Report.PrintFile(AccountingGold.frmPayIOPrintDialog.DefaultPrinter);
            System.IO.File.Delete(file);
            Ui.Run(() =>
            {
                var form = SavedDocument();
                var grid = Find<DataGridView>(form, "dg");
                // The second row's cell is made current, and a content click on its PrintSlip cell
                // is raised through the protected OnCellContentClick.
                grid.CurrentCell = grid["xCodeNameDataGridViewTextBoxColumn", 1];
                Ui.Dialog(() => typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["PrintSlip"].Index, 1) }), dialog =>
                {
                    var print = (AccountingGold.frmPayIOPrintDialog)dialog;
                    print.CopyCount = 2;
                    // The copy count of 2 must show as digits in the box before printing directly.
                    Assert.True(Drawn(print.nudCopies), "The copies box shows no digits.");
                    print.rbDirect.Checked = true;
                    ((Button)print.Controls.Find("btnOk", true)[0]).PerformClick();
                });
            });
            // The file is split at form feeds into 4 parts. In the second, the first two lines
            // from the detail header on are skipped, and the remaining data row must have "2" in
            // its third field.
            var slips = System.IO.File.ReadAllText(file).Split('\f');
            Assert.Equal(4, slips.Length);
            Assert.Contains("xTitle: حقوق ", slips[1]);
            Assert.Equal(new[] { "2" }, slips[1].Split('\n').SkipWhile(l => !l.StartsWith("[tSalaryCreditDetailsPro]")).Skip(2).Where(l => l.Trim() != "").Select(l => l.Split('|')[2].Trim()));
            // The chosen copy count is kept in the station record as "2".
            Assert.Equal("2", Registery.StationRecord[Registery.STR.NumberOfCopyPrint]);
        }

        [Fact]
        public void Columns_the_user_hides_stay_hidden_in_every_view()
        {
            Ui.Run(() =>
            {
                var form = Open();
                var grid = Find<DataGridView>(form, "dg");
                // In the column chooser the tax column, found by its header text, is unchecked
                // before the dialog is accepted.
                Ui.Dialog(() => Find<ToolStrip>(form, "toolStrip1").Items["btnCols"].PerformClick(), dialog =>
                {
                    var list = (CheckedListBox)dialog.Controls.Find("clbColumns", true).Single();
                    list.SetItemChecked(list.Items.IndexOf(grid.Columns["xTaxPrice"].HeaderText), false);
                    dialog.AcceptButton.PerformClick();
                });
                Assert.False(grid.Columns["xTaxPrice"].Visible);
                Find<RadioButton>(form, "rbShowEadi").Checked = true;
                Assert.True(grid.Columns["xEidPrice"].Visible);
                // The chooser is reopened and accepted unchanged; after switching back to the
                // salary view, tax must stay hidden while base salary shows.
                Ui.Dialog(() => Find<ToolStrip>(form, "toolStrip1").Items["btnCols"].PerformClick(), dialog => dialog.AcceptButton.PerformClick());
                Find<RadioButton>(form, "rbShowSalary").Checked = true;
                Assert.Equal(new[] { false, true }, new[] { "xTaxPrice", "xBaseSalary" }.Select(c => grid.Columns[c].Visible));
            });
        }

        /// <summary>
        /// Whether <paramref name="box"/> shows dark pixels (text) on the screen.
        /// </summary>
        private static bool Drawn(Control box)
        {
            // Refresh and DoEvents let the box paint before the screen is copied. The shot starts
            // 3 pixels in from the top left and leaves out 21 pixels on the right and 3 at the
            // bottom.
            box.Refresh();
            Application.DoEvents();
            using (var shot = new System.Drawing.Bitmap(box.Width - 24, box.Height - 6))
            {
                using (var g = System.Drawing.Graphics.FromImage(shot))
                    g.CopyFromScreen(box.PointToScreen(new System.Drawing.Point(3, 3)), System.Drawing.Point.Empty, shot.Size);
                // Pixels are scanned row by row (x = i % width, y = i / width); any with
                // brightness below 0.3 counts as text, and Any stops at the first one.
                return Enumerable.Range(0, shot.Width * shot.Height).Any(i => shot.GetPixel(i % shot.Width, i / shot.Width).GetBrightness() < 0.3);
            }
        }

        [Fact]
        public void Empty_rows_are_dropped_and_the_document_saved()
        {
            Ui.Run(() =>
            {
                var form = Open(true);
                // btnInsert is pressed once before a centre is chosen and again after centre 1;
                // then an empty detail row is added. Recalculation drops it, leaving the two
                // employees, saved as persons 1 and 2.
                Find<Button>(form, "btnInsert").PerformClick();
                Find<ComboBox>(form, "cmxCenter").SelectedValue = 1;
                Find<Button>(form, "btnInsert").PerformClick();
                Ui.Click(Find<vshNavigator>(form, "vshNavigator2"), "جدید");
                Ui.Message(() => Find<ToolStrip>(form, "toolStrip1").Items["toolStripButton1"].PerformClick());
                Assert.Equal(2, Find<DataGridView>(form, "dg").Rows.Count);
                Ui.Message(() => Ui.Click(form.Navigator, "ذخیره"));
            });
            Assert.Equal(new object[] { 1, 2 }, Ui.Query("select xPersonel_ from tSalaryCreditDetailsPro order by xRow").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void Enter_in_an_empty_code_cell_picks_a_person_from_the_list_and_cancel_clears_it()
        {
            Ui.Run(() =>
            {
                var form = Open(true);
                Find<ComboBox>(form, "cmxCenter").SelectedValue = 1;
                var grid = Find<DataGridView>(form, "dg");
                int row = EditNewCode(form);
                // Enter in the empty code cell opens the code list; searching "102" and pressing
                // OK fills the code and name, and EndEdit commits them.
                Ui.Dialog(() => PressEnter(grid), dialog =>
                {
                    var list = (frmCodeListBase)dialog;
                    list.tbSearch.Text = "102";
                    ((Button)list.Controls.Find("btnOk", true)[0]).PerformClick();
                });
                grid.EndEdit();
                Assert.Equal(new object[] { "102", "مینا کریمی" }, new[] { "xCodeDataGridViewTextBoxColumn1", "xCodeNameDataGridViewTextBoxColumn" }.Select(c => grid[c, row].Value));
                // The picked person also brings his personnel number, accounts 802 and 302, and
                // both flags set on the bound row.
                var detail = ((DataRowView)grid.Rows[row].DataBoundItem).Row;
                Assert.Equal(new object[] { 2, "2", 802, 302, true, true }, new[] { "xPersonel_", "xPersonelNo", "xCodeAd_", "xCreditAd_", "xInsuranceAble", "xTaxable" }.Select(c => detail[c]));
                grid["xActivityDays", row].Value = 30m;
                // A second row's list cancelled: the row is cleared, and the document is recalculated and saved without it.
                int cancelled = EditNewCode(form);
                // Cancelling the list on a second row leaves its person empty, so recalculation
                // and save store only the picked person.
                Ui.Dialog(() => PressEnter(grid), dialog => dialog.CancelButton.PerformClick());
                Assert.Equal(DBNull.Value, ((DataRowView)grid.Rows[cancelled].DataBoundItem).Row["xPersonel_"]);
                Ui.Message(() => Find<ToolStrip>(form, "toolStrip1").Items["toolStripButton1"].PerformClick());
                Ui.Message(() => Ui.Click(form.Navigator, "ذخیره"));
            });
            // The one stored row carries 30 days' pay: 2,100,000 insurance, 1,790,000 tax and
            // 26,110,000 net.
            Assert.Equal(new[] { "2|2|802|302|2100000|1790000|26110000" }, Ui.Query("select xPersonel_, xPersonelNo, xCodeAd_, xCreditAd_, xInsurancePrice, xTaxPrice, xCreditPrice from tSalaryCreditDetailsPro")
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
        }
    }
}
