using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lib;

namespace SalaryPro
{
    partial class frmSalaryCreditPro
    {
        /// <summary>
        /// Required designer variable (disposed by the form's Dispose).
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Form members

        /// <summary>
        /// The key of the document the form was opened for; -1: none (the form starts at its first).
        /// </summary>
        private int _xSalaryCreditPro = -1;

        /// <summary>
        /// The person last picked in the grid; -2 while the batch insert adds the centre's people.
        /// </summary>
        private int xCode_;

        /// <summary>
        /// Set while CalcPrice runs, so that its own writes into the row start no second calculation.
        /// </summary>
        private bool MazayaIsCalcing;

        /// <summary>
        /// The header controls a document must have filled before it is saved (Datum.SetDVC).
        /// </summary>
        private List<Control> DVCs = new List<Control>();

        /// <summary>
        /// The header whose details the detail table holds; detailsLoaded: they were loaded at least once.
        /// </summary>
        private DataRow detailsHeader;
        private bool detailsLoaded;

        /// <summary>
        /// The form's navigator (the header's).
        /// </summary>
        private vshNavigator navigator { get { return Navigator; } }

        /// <summary>
        /// The tax brackets CalcPrice applies: only those with a width (the upper bound above the lower).
        /// </summary>
        private Func<dsSalaryCreditPro.spSalaryTax_SelectRow, bool> TaxTable1
        {
            get { return w => Price(w, "xToPrice") > Price(w, "xFromPrice"); }
        }

        /// <summary>
        /// The tax brackets CalcPrice applies: only those starting below the part of the pay that goes
        /// through the brackets. That part is always the tax-free ceiling (the upper bound of the zero
        /// rate bracket): the pay above it is taxed at CalcPrice's flat 10%, and a bracket starting at or
        /// above the ceiling would add nothing or a negative amount.
        /// </summary>
        private Func<dsSalaryCreditPro.spSalaryTax_SelectRow, bool> TaxTable2
        {
            get
            {
                decimal taxFree = dsSalaryCreditPro1.spSalaryTax_Select.Rows.Cast<DataRow>()
                    .Where(w => w.RowState != DataRowState.Deleted && Price(w, "xTaxRate") == 0)
                    .Select(w => Price(w, "xToPrice")).FirstOrDefault();
                return w => Price(w, "xFromPrice") < taxFree;
            }
        }

        private static decimal Price(DataRow row, string column)
        {
            var value = row.Table.Columns.Contains(column) ? row[column] : DBNull.Value;
            return value == DBNull.Value ? 0 : Convert.ToDecimal(value);
        }

        public frmSalaryCreditPro()
        {
            InitializeComponent();
            Navigator = vshNavigator1;
            ControlArray = new List<Control> { tbDate, xMonthTextBox, cmxCenter, tbComments };
            DVCs = new List<Control> { cmxCenter, xMonthTextBox };
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            // The lookups come first, so that the bound combos find their values.
            bsMonth.DataSource = DataTier.GetSearchTitleTable(false, ((int)SearchForm.tQuestion).ToString());
            xMonthTextBox.DisplayMember = "xTitle";
            xMonthTextBox.ValueMember = "xIntValue";
            xMonthTextBox.DataSource = bsMonth;
            bsCenter.DataSource = DataTier.GetCenterTable();
            cmxCenter.DisplayMember = "xCenter_Name";
            cmxCenter.ValueMember = "x_";
            cmxCenter.DataSource = bsCenter;

            SetColumns();
            SetVisible();
            // Nothing is edited until the navigator's Edit or Insert.
            dg.ReadOnly = true;

            // The details follow the current header.
            bsSalaryCreditPro.CurrentChanged += (o, e) => FillDetails(false);
            bsSalaryCreditPro.PositionChanged += (o, e) => { DropUnchangedEdits(); FillDetails(false); };
            // Only the headers really changed are saved.
            vshNavigator1.BeforeSave += (o, e) => DropUnchangedEdits();
            // The header's controls write into the header only while it is edited. (Mono's bindings
            // write a control's value back each time they show a record, which would mark every
            // record visited as changed.)
            SetHeaderWrites(false);
            // BeforeInsert puts the new document's date into the date box before the new header
            // exists: it becomes the new header's date.
            vshNavigator1.BeforeInsert += (o, e) =>
            {
                if (!e.Cancel) dsSalaryCreditPro1.spSalaryCreditPro_Select.xDateColumn.DefaultValue = tbDate.Date == "" ? (object)DBNull.Value : tbDate.Date;
            };
            vshNavigator1.AfterEditableChange += (o, e) =>
            {
                SetHeaderWrites(vshNavigator1.Editable);
                // The controls show the header as it is now (after a Cancel, as it was; Mono's
                // bindings don't follow a RejectChanges).
                if (!vshNavigator1.Editable) bsSalaryCreditPro.ResetBindings(false);
                // Leaving the edit without a save (Cancel) drops the details' changes: they are loaded again.
                if (!vshNavigator1.Editable && dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.GetChanges() != null)
                    FillDetails(true);
            };
        }

        /// <summary>
        /// A header marked changed whose values are all as loaded is unchanged again. (Mono's bindings
        /// write the values they show back into the record they show, e.g. while the navigator adds a
        /// record, which marks a record only looked at as changed.) A header in an edit is left.
        /// </summary>
        private void DropUnchangedEdits()
        {
            foreach (DataRow row in dsSalaryCreditPro1.spSalaryCreditPro_Select.Rows)
                if (row.RowState == DataRowState.Modified && !row.HasVersion(DataRowVersion.Proposed)
                    && row.Table.Columns.Cast<DataColumn>().All(c => Equals(row[c, DataRowVersion.Original], row[c, DataRowVersion.Current])))
                    row.AcceptChanges();
        }

        /// <summary>
        /// Lets the header's bound controls write their values into the header as they change
        /// (<paramref name="write"/>), or not at all.
        /// </summary>
        private void SetHeaderWrites(bool write)
        {
            foreach (Control control in new Control[] { tbDate, xMonthTextBox, cmxCenter, tbComments })
                foreach (Binding binding in control.DataBindings)
                    if (binding.DataSource == bsSalaryCreditPro)
                        binding.DataSourceUpdateMode = write ? DataSourceUpdateMode.OnPropertyChanged : DataSourceUpdateMode.Never;
        }

        /// <summary>
        /// Opens the form on document <paramref name="xSalaryCreditPro"/>.
        /// </summary>
        public frmSalaryCreditPro(int xSalaryCreditPro) : this()
        {
            _xSalaryCreditPro = xSalaryCreditPro;
            vshNavigator1.Curx_ = xSalaryCreditPro;
        }

        /// <summary>
        /// Loads the documents (headers) of the current period; the navigator runs it in GetX. The
        /// current document's details follow.
        /// </summary>
        public override void FillMain()
        {
            spSalaryCreditPro_SelectTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
            spSalaryCreditPro_SelectTableAdapter.Fill(dsSalaryCreditPro1.spSalaryCreditPro_Select, Util.xCurPeriod_);
            FillDetails(false);
        }

        /// <summary>
        /// The current header, or null (Mono's BindingSource.Current throws where there is none).
        /// </summary>
        private DataRow CurrentHeader
        {
            get { return bsSalaryCreditPro.Position < 0 || bsSalaryCreditPro.Position >= bsSalaryCreditPro.Count ? null : (bsSalaryCreditPro.List[bsSalaryCreditPro.Position] as DataRowView)?.Row; }
        }

        /// <summary>
        /// Loads the details (and their item values) of the current header, unless they are loaded
        /// already (<paramref name="force"/>: again). A new header, not yet stored, has none.
        /// </summary>
        private void FillDetails(bool force)
        {
            var header = CurrentHeader;
            if (!force && detailsLoaded && ReferenceEquals(header, detailsHeader)) return;
            detailsHeader = header;
            detailsLoaded = true;

            if (dg.IsCurrentCellInEditMode) dg.CancelEdit();
            int x_ = header == null || header["x_"] == DBNull.Value ? -1 : (int)header["x_"];
            // New detail rows belong to the current header (a new one's key follows it when it is stored).
            dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.xSalaryCreditPro_Column.DefaultValue = header == null ? (object)DBNull.Value : header["x_"];
            if (x_ < 0)
            {
                dsSalaryCreditPro1.spSalaryCreditDetailsProItems_Select.Clear();
                dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Clear();
            }
            else
            {
                spSalaryCreditDetailsPro_SelectTableAdapter.Connection.ConnectionString =
                spSalaryCreditDetailsProItems_SelectTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
                spSalaryCreditDetailsPro_SelectTableAdapter.Fill(dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select, x_);
                FillSalaryCreditDetailsProItems(x_);
            }
            // The item values written in are the stored ones, not changes.
            dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.AcceptChanges();
            SetSumDetails();
        }

        /// <summary>
        /// Loads the people the grid's codes are looked up in.
        /// </summary>
        private void RefreshCodeSimple()
        {
            vShowPersonsTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
            vShowPersonsTableAdapter.Fill(dsSalaryCreditPro1.vShowPersons);
        }

        /// <summary>
        /// Fills detail row <paramref name="row"/> for person <paramref name="xPerson_"/>: the code,
        /// name, personnel number and whether the pay is insured, taxed and has unemployment cover
        /// from the people, his accounts in the document's cost centre, and the prices of his
        /// contract's salary items into the item columns.
        /// </summary>
        private void SetCodeNames(int xPerson_, DataRow row)
        {
            if (dsSalaryCreditPro1.vShowPersons.Rows.Count == 0)
                RefreshCodeSimple();
            if (!Equals(row["xPersonel_"], xPerson_))
                row["xPersonel_"] = xPerson_;

            var person = dsSalaryCreditPro1.vShowPersons.FirstOrDefault(p => p.xCode_ == xPerson_);
            if (person != null)
            {
                row["xCode"] = person.xCode;
                row["xCode_Name"] = person.xFullName;
                row["xPersonelNo"] = person["xPersonelNo"];
            }
            row["xInsuranceAble"] = person != null && person.xInsuranceAble;
            row["xTaxable"] = person != null && person.xTaxable;
            row["xHasUnemployment"] = person != null && person.xHasUnemployment;
            // The person's accounts in the document's cost centre: the article's lines of his pay.
            int center = cmxCenter.SelectedValue as int? ?? -1;
            if (!dsSalaryCreditPro1.tPersonAccount.Any(a => Equals(a["xCenter_"], center)))
                tPersonAccountTableAdapter.Fill(dsSalaryCreditPro1.tPersonAccount, center);
            var account = dsSalaryCreditPro1.tPersonAccount.FirstOrDefault(a => a.xPerson_ == xPerson_ && Equals(a["xCenter_"], center));
            foreach (var ad in new[] { "xCodeAd_", "xCreditAd_" })
                row[ad] = account == null ? DBNull.Value : account[ad];

            var contract = PersonContract(xPerson_);
            if (contract == null) return;
            // The contract's items: each into the detail column its salary item names.
            foreach (var contractItem in dsSalaryCreditPro1.tSalaryContractItems.Where(ci => ci.xSalaryContract_ == contract.x_))
            {
                var item = dsSalaryCreditPro1.tSalaryItem.FirstOrDefault(i => i.x_ == contractItem.xSalaryItem_);
                if (item != null && row.Table.Columns.Contains(item.xENName))
                    row[item.xENName] = contractItem.xPrice;
            }
        }

        /// <summary>
        /// The contract of person <paramref name="xPerson_"/> the document's date falls in: the latest
        /// dated on or before it, else the person's latest; null for none.
        /// </summary>
        private dsSalaryCreditPro.tSalaryContractRow PersonContract(int xPerson_)
        {
            var own = dsSalaryCreditPro1.tSalaryContract.Where(c => c.xPerson_ == xPerson_).OrderByDescending(c => c.x_).ToList();
            string date = tbDate.Date;
            var current = date == "" ? null : own.OrderByDescending(c => c.xDate, StringComparer.Ordinal).FirstOrDefault(c => string.CompareOrdinal(c.xDate, date) <= 0);
            return current ?? own.FirstOrDefault();
        }

        /// <summary>
        /// Totals the details (not deleted): increments, decrements and net pay are shown below the
        /// grid, and the net pay is the header's xSumPrice while the document is edited.
        /// </summary>
        private void SetSumDetails()
        {
            decimal increments = 0, decrements = 0, credit = 0;
            foreach (DataRow row in dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                increments += Price(row, "xSumIncrement");
                decrements += Price(row, "xSumDecrement");
                credit += Price(row, "xCreditPrice");
            }
            tbSumIncrement.Price = increments.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tbSumDecrement.Price = decrements.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tbSumCredit.Price = credit.ToString(System.Globalization.CultureInfo.InvariantCulture);
            lblCount.Text = "تعداد: " + dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Rows.Cast<DataRow>().Count(r => r.RowState != DataRowState.Deleted);

            var header = CurrentHeader;
            if (header == null || Navigator == null || !Navigator.Editable) return;
            var sum = Convert.ChangeType(Math.Round(credit), header.Table.Columns["xSumPrice"].DataType, System.Globalization.CultureInfo.InvariantCulture);
            if (!Equals(header["xSumPrice"], sum))
                header["xSumPrice"] = sum;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsSalaryCreditPro1 = new SalaryPro.dsSalaryCreditPro();
            this.bsSalaryCreditPro = new Components.vshBindingSource(this.components);
            this.bsSalaryCreditDetailsPro = new Components.vshBindingSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.bsMonth = new System.Windows.Forms.BindingSource(this.components);
            this.bsCenter = new System.Windows.Forms.BindingSource(this.components);
            this.spSalaryCreditPro_SelectTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters.spSalaryCreditPro_SelectTableAdapter();
            this.spSalaryCreditDetailsPro_SelectTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters.spSalaryCreditDetailsPro_SelectTableAdapter();
            this.spSalaryCreditDetailsProItems_SelectTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters.spSalaryCreditDetailsProItems_SelectTableAdapter();
            this.spSalaryCreditPro_RegArticleTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters.spSalaryCreditPro_RegArticleTableAdapter();
            this.spSalaryExmptionOfEmployersInsu_CalcTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters.spSalaryExmptionOfEmployersInsu_CalcTableAdapter();
            this.spSalaryTax_SelectTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters.spSalaryTax_SelectTableAdapter();
            this.vShowPersonsTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters.vShowPersonsTableAdapter();
            this.tSalaryItemTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters.tSalaryItemTableAdapter();
            this.tSalaryItemFormulaTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters.tSalaryItemFormulaTableAdapter();
            this.tSalaryContractTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters.tSalaryContractTableAdapter();
            this.tSalaryContractItemsTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters.tSalaryContractItemsTableAdapter();
            this.tPersonAccountTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters.tPersonAccountTableAdapter();
            this._SearchTitle_SelectTableAdapter = new SalaryPro.dsSalaryCreditProTableAdapters._SearchTitle_SelectTableAdapter();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.vshNavigator2 = new Lib.vshNavigator();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.tbDate = new Components.vshDateBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.xMonthTextBox = new Components.vshComboBox(this.components);
            this.lblYear = new System.Windows.Forms.Label();
            this.xYearTextBox = new System.Windows.Forms.TextBox();
            this.lblCenter = new System.Windows.Forms.Label();
            this.cmxCenter = new Components.vshComboBox(this.components);
            this.lblArticleNo = new System.Windows.Forms.Label();
            this.tbArticleNo = new System.Windows.Forms.TextBox();
            this.btnResetArticle = new System.Windows.Forms.Button();
            this.lblComments = new System.Windows.Forms.Label();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbShowSalary = new System.Windows.Forms.RadioButton();
            this.rbShowEadi = new System.Windows.Forms.RadioButton();
            this.rbShowYears = new System.Windows.Forms.RadioButton();
            this.rbShowBuyBackLeave = new System.Windows.Forms.RadioButton();
            this.btnInsert = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnCols = new System.Windows.Forms.ToolStripButton();
            this.panelTotals = new System.Windows.Forms.Panel();
            this.lblSumIncrement = new System.Windows.Forms.Label();
            this.tbSumIncrement = new Components.MslPrice();
            this.lblSumDecrement = new System.Windows.Forms.Label();
            this.tbSumDecrement = new Components.MslPrice();
            this.lblSumCredit = new System.Windows.Forms.Label();
            this.tbSumCredit = new Components.MslPrice();
            this.lblCount = new System.Windows.Forms.Label();
            this.dg = new Components.vshDataGridView();
            this.PrintSlip = new System.Windows.Forms.DataGridViewButtonColumn();
            this.xRowDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xPersonelNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xCodeDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xCodeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xActivityDays = new Components.vshDataGridViewTextBoxColumn();
            this.xSumIncrement = new Components.MslDataGridViewPriceTextBoxColumn();
            this.SumDecrement = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xDutyWithInsurance = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xInsurancePrice = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xMasterInsurancePrice = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xMasterInsurance20PercentPrice = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xUnemploymentPrice = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xDutyWithTax = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xTaxPrice = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xCreditPrice = new Components.MslDataGridViewPriceTextBoxColumn();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsSalaryCreditPro1
            // 
            this.dsSalaryCreditPro1.DataSetName = "dsSalaryCreditPro";
            // 
            // bsSalaryCreditPro
            // 
            this.bsSalaryCreditPro.DataMember = "spSalaryCreditPro_Select";
            this.bsSalaryCreditPro.DataSource = this.dsSalaryCreditPro1;
            // 
            // bsSalaryCreditDetailsPro
            // 
            this.bsSalaryCreditDetailsPro.DataMember = "spSalaryCreditDetailsPro_Select";
            this.bsSalaryCreditDetailsPro.DataSource = this.dsSalaryCreditPro1;
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataMember = "vShowPersons";
            this.bindingSource2.DataSource = this.dsSalaryCreditPro1;
            // 
            // table adapters
            // 
            this.spSalaryCreditPro_SelectTableAdapter.ClearBeforeFill = true;
            this.spSalaryCreditDetailsPro_SelectTableAdapter.ClearBeforeFill = true;
            this.spSalaryCreditDetailsProItems_SelectTableAdapter.ClearBeforeFill = true;
            this.spSalaryCreditPro_RegArticleTableAdapter.ClearBeforeFill = true;
            this.spSalaryExmptionOfEmployersInsu_CalcTableAdapter.ClearBeforeFill = true;
            this.spSalaryTax_SelectTableAdapter.ClearBeforeFill = true;
            this.vShowPersonsTableAdapter.ClearBeforeFill = true;
            this.tSalaryItemTableAdapter.ClearBeforeFill = true;
            this.tSalaryItemFormulaTableAdapter.ClearBeforeFill = true;
            this.tSalaryContractTableAdapter.ClearBeforeFill = true;
            this.tSalaryContractItemsTableAdapter.ClearBeforeFill = true;
            this.tPersonAccountTableAdapter.ClearBeforeFill = true;
            this._SearchTitle_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.Bindingsrc = this.bsSalaryCreditPro;
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.Location = new System.Drawing.Point(0, 0);
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.vshNavigator1.SelectPrintKey = "SalaryCreditPro";
            this.vshNavigator1.Size = new System.Drawing.Size(1100, 25);
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.Normal;
            this.vshNavigator1.TabIndex = 0;
            this.vshNavigator1.Text = "vshNavigator1";
            this.vshNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeSave);
            this.vshNavigator1.AfterSave += new System.EventHandler(this.vshNavigator1_AfterSave);
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeInsert);
            this.vshNavigator1.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeEditableChange);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            this.vshNavigator1.AfterPositionChange += new System.EventHandler(this.vshNavigator1_AfterPositionChange);
            this.vshNavigator1.OnRepeat += new System.EventHandler(this.vshNavigator1_OnRepeat);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblDate);
            this.panel2.Controls.Add(this.tbDate);
            this.panel2.Controls.Add(this.lblMonth);
            this.panel2.Controls.Add(this.xMonthTextBox);
            this.panel2.Controls.Add(this.lblYear);
            this.panel2.Controls.Add(this.xYearTextBox);
            this.panel2.Controls.Add(this.lblCenter);
            this.panel2.Controls.Add(this.cmxCenter);
            this.panel2.Controls.Add(this.lblArticleNo);
            this.panel2.Controls.Add(this.tbArticleNo);
            this.panel2.Controls.Add(this.btnResetArticle);
            this.panel2.Controls.Add(this.lblComments);
            this.panel2.Controls.Add(this.tbComments);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.btnInsert);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1100, 112);
            this.panel2.TabIndex = 1;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(1040, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 13);
            this.lblDate.Text = "تاریخ:";
            // 
            // tbDate
            // 
            this.tbDate.AccessibleName = "تاریخ";
            this.tbDate.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsSalaryCreditPro, "xDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.tbDate.Location = new System.Drawing.Point(920, 8);
            this.tbDate.Name = "tbDate";
            this.tbDate.ReadOnly = true;
            this.tbDate.Size = new System.Drawing.Size(110, 21);
            this.tbDate.TabIndex = 0;
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(870, 12);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(30, 13);
            this.lblMonth.Text = "ماه:";
            // 
            // xMonthTextBox
            // 
            this.xMonthTextBox.AccessibleName = "ماه";
            this.xMonthTextBox.AutoDropDown = false;
            this.xMonthTextBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSalaryCreditPro, "xMonth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xMonthTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xMonthTextBox.FormattingEnabled = true;
            this.xMonthTextBox.Location = new System.Drawing.Point(760, 8);
            this.xMonthTextBox.Name = "xMonthTextBox";
            this.xMonthTextBox.ReadOnly = true;
            this.xMonthTextBox.Size = new System.Drawing.Size(100, 21);
            this.xMonthTextBox.TabIndex = 1;
            this.xMonthTextBox.WithEmptyRow = false;
            this.xMonthTextBox.SelectedIndexChanged += new System.EventHandler(this.xMonthTextBox_SelectedIndexChanged);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(715, 12);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(30, 13);
            this.lblYear.Text = "سال:";
            // 
            // xYearTextBox
            // 
            this.xYearTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSalaryCreditPro, "xYear", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.xYearTextBox.Location = new System.Drawing.Point(650, 8);
            this.xYearTextBox.Name = "xYearTextBox";
            this.xYearTextBox.ReadOnly = true;
            this.xYearTextBox.Size = new System.Drawing.Size(60, 21);
            this.xYearTextBox.TabIndex = 2;
            this.xYearTextBox.TabStop = false;
            // 
            // lblCenter
            // 
            this.lblCenter.AutoSize = true;
            this.lblCenter.Location = new System.Drawing.Point(570, 12);
            this.lblCenter.Name = "lblCenter";
            this.lblCenter.Size = new System.Drawing.Size(70, 13);
            this.lblCenter.Text = "مرکز هزینه:";
            // 
            // cmxCenter
            // 
            this.cmxCenter.AccessibleName = "مرکز هزینه";
            this.cmxCenter.AutoDropDown = false;
            this.cmxCenter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSalaryCreditPro, "xCenter_", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmxCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxCenter.FormattingEnabled = true;
            this.cmxCenter.Location = new System.Drawing.Point(400, 8);
            this.cmxCenter.Name = "cmxCenter";
            this.cmxCenter.ReadOnly = true;
            this.cmxCenter.Size = new System.Drawing.Size(160, 21);
            this.cmxCenter.TabIndex = 3;
            this.cmxCenter.WithEmptyRow = false;
            // 
            // lblArticleNo
            // 
            this.lblArticleNo.AutoSize = true;
            this.lblArticleNo.Location = new System.Drawing.Point(280, 12);
            this.lblArticleNo.Name = "lblArticleNo";
            this.lblArticleNo.Size = new System.Drawing.Size(110, 13);
            this.lblArticleNo.Text = "شماره سند حسابداری:";
            // 
            // tbArticleNo
            // 
            this.tbArticleNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSalaryCreditPro, "xArticleNo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.tbArticleNo.Location = new System.Drawing.Point(190, 8);
            this.tbArticleNo.Name = "tbArticleNo";
            this.tbArticleNo.ReadOnly = true;
            this.tbArticleNo.Size = new System.Drawing.Size(80, 21);
            this.tbArticleNo.TabIndex = 4;
            this.tbArticleNo.TabStop = false;
            // 
            // btnResetArticle
            // 
            this.btnResetArticle.Location = new System.Drawing.Point(80, 6);
            this.btnResetArticle.Name = "btnResetArticle";
            this.btnResetArticle.Size = new System.Drawing.Size(100, 25);
            this.btnResetArticle.TabIndex = 5;
            this.btnResetArticle.Text = "بازنشانی سند";
            this.btnResetArticle.UseVisualStyleBackColor = true;
            this.btnResetArticle.Click += new System.EventHandler(this.btnResetArticle_Click);
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(1040, 42);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(30, 13);
            this.lblComments.Text = "شرح:";
            // 
            // tbComments
            // 
            this.tbComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSalaryCreditPro, "xDescription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbComments.Location = new System.Drawing.Point(400, 38);
            this.tbComments.MaxLength = 500;
            this.tbComments.Name = "tbComments";
            this.tbComments.ReadOnly = true;
            this.tbComments.Size = new System.Drawing.Size(630, 21);
            this.tbComments.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbShowSalary);
            this.groupBox1.Controls.Add(this.rbShowEadi);
            this.groupBox1.Controls.Add(this.rbShowYears);
            this.groupBox1.Controls.Add(this.rbShowBuyBackLeave);
            this.groupBox1.Location = new System.Drawing.Point(620, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 42);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نمایش";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // rbShowSalary
            // 
            this.rbShowSalary.AutoSize = true;
            this.rbShowSalary.Checked = true;
            this.rbShowSalary.Location = new System.Drawing.Point(370, 16);
            this.rbShowSalary.Name = "rbShowSalary";
            this.rbShowSalary.Size = new System.Drawing.Size(80, 17);
            this.rbShowSalary.TabIndex = 0;
            this.rbShowSalary.TabStop = true;
            this.rbShowSalary.Text = "حقوق و مزایا";
            this.rbShowSalary.UseVisualStyleBackColor = true;
            this.rbShowSalary.CheckedChanged += new System.EventHandler(this.rbShowSalary_CheckedChanged);
            // 
            // rbShowEadi
            // 
            this.rbShowEadi.AutoSize = true;
            this.rbShowEadi.Location = new System.Drawing.Point(280, 16);
            this.rbShowEadi.Name = "rbShowEadi";
            this.rbShowEadi.Size = new System.Drawing.Size(60, 17);
            this.rbShowEadi.TabIndex = 1;
            this.rbShowEadi.Text = "عیدی";
            this.rbShowEadi.UseVisualStyleBackColor = true;
            this.rbShowEadi.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // rbShowYears
            // 
            this.rbShowYears.AutoSize = true;
            this.rbShowYears.Location = new System.Drawing.Point(190, 16);
            this.rbShowYears.Name = "rbShowYears";
            this.rbShowYears.Size = new System.Drawing.Size(60, 17);
            this.rbShowYears.TabIndex = 2;
            this.rbShowYears.Text = "سنوات";
            this.rbShowYears.UseVisualStyleBackColor = true;
            this.rbShowYears.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // rbShowBuyBackLeave
            // 
            this.rbShowBuyBackLeave.AutoSize = true;
            this.rbShowBuyBackLeave.Location = new System.Drawing.Point(50, 16);
            this.rbShowBuyBackLeave.Name = "rbShowBuyBackLeave";
            this.rbShowBuyBackLeave.Size = new System.Drawing.Size(110, 17);
            this.rbShowBuyBackLeave.TabIndex = 3;
            this.rbShowBuyBackLeave.Text = "بازخرید مرخصی";
            this.rbShowBuyBackLeave.UseVisualStyleBackColor = true;
            this.rbShowBuyBackLeave.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // btnInsert
            // 
            this.btnInsert.Enabled = false;
            this.btnInsert.Location = new System.Drawing.Point(400, 72);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(200, 28);
            this.btnInsert.TabIndex = 8;
            this.btnInsert.Text = "درج کارکنان مرکز هزینه (Ctrl+F2)";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.btnCols});
            this.toolStrip1.Location = new System.Drawing.Point(0, 137);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(1100, 25);
            this.toolStrip1.TabIndex = 2;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "محاسبه مجدد حقوق و مزایا";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnCols
            // 
            this.btnCols.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCols.Name = "btnCols";
            this.btnCols.Text = "ستون‌ها";
            this.btnCols.Click += new System.EventHandler(this.btnCols_Click);
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.AutoGenerateColumns = false;
            this.dg.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PrintSlip,
            this.xRowDataGridViewTextBoxColumn,
            this.xPersonelNoDataGridViewTextBoxColumn,
            this.xCodeDataGridViewTextBoxColumn1,
            this.xCodeNameDataGridViewTextBoxColumn,
            this.xActivityDays,
            this.xSumIncrement,
            this.SumDecrement,
            this.xDutyWithInsurance,
            this.xInsurancePrice,
            this.xMasterInsurancePrice,
            this.xMasterInsurance20PercentPrice,
            this.xUnemploymentPrice,
            this.xDutyWithTax,
            this.xTaxPrice,
            this.xCreditPrice});
            this.dg.DataSource = this.bsSalaryCreditDetailsPro;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 162);
            this.dg.MultiSelect = false;
            this.dg.Name = "dg";
            this.dg.RowHeadersWidth = 30;
            this.dg.Size = new System.Drawing.Size(1100, 383);
            this.dg.TabIndex = 3;
            this.dg.Enter += new System.EventHandler(this.dataGridView1_Enter);
            this.dg.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dg.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dg.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dg.OnKeyInsertPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_OnKeyInsertPress);
            // 
            // PrintSlip
            // 
            this.PrintSlip.HeaderText = "فیش";
            this.PrintSlip.Name = "PrintSlip";
            this.PrintSlip.ReadOnly = true;
            this.PrintSlip.Text = "چاپ";
            this.PrintSlip.UseColumnTextForButtonValue = true;
            this.PrintSlip.Width = 45;
            // 
            // xRowDataGridViewTextBoxColumn
            // 
            this.xRowDataGridViewTextBoxColumn.DataPropertyName = "xRow";
            this.xRowDataGridViewTextBoxColumn.HeaderText = "ردیف";
            this.xRowDataGridViewTextBoxColumn.Name = "xRowDataGridViewTextBoxColumn";
            this.xRowDataGridViewTextBoxColumn.ReadOnly = true;
            this.xRowDataGridViewTextBoxColumn.Width = 45;
            // 
            // xPersonelNoDataGridViewTextBoxColumn
            // 
            this.xPersonelNoDataGridViewTextBoxColumn.DataPropertyName = "xPersonelNo";
            this.xPersonelNoDataGridViewTextBoxColumn.HeaderText = "شماره پرسنلی";
            this.xPersonelNoDataGridViewTextBoxColumn.Name = "xPersonelNoDataGridViewTextBoxColumn";
            this.xPersonelNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.xPersonelNoDataGridViewTextBoxColumn.Width = 80;
            // 
            // xCodeDataGridViewTextBoxColumn1
            // 
            this.xCodeDataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xCodeDataGridViewTextBoxColumn1.DataPropertyName = "xCode";
            this.xCodeDataGridViewTextBoxColumn1.GroupHeaderText = null;
            this.xCodeDataGridViewTextBoxColumn1.HeaderText = "کد";
            this.xCodeDataGridViewTextBoxColumn1.Name = "xCodeDataGridViewTextBoxColumn1";
            this.xCodeDataGridViewTextBoxColumn1.Width = 80;
            // 
            // xCodeNameDataGridViewTextBoxColumn
            // 
            this.xCodeNameDataGridViewTextBoxColumn.DataPropertyName = "xCode_Name";
            this.xCodeNameDataGridViewTextBoxColumn.HeaderText = "نام و نام خانوادگی";
            this.xCodeNameDataGridViewTextBoxColumn.Name = "xCodeNameDataGridViewTextBoxColumn";
            this.xCodeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xCodeNameDataGridViewTextBoxColumn.Width = 160;
            // 
            // xActivityDays
            // 
            this.xActivityDays.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xActivityDays.DataPropertyName = "xActivityDays";
            this.xActivityDays.HeaderText = "روز کارکرد";
            this.xActivityDays.Name = "xActivityDays";
            this.xActivityDays.Width = 60;
            // 
            // xSumIncrement
            // 
            this.xSumIncrement.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xSumIncrement.DataPropertyName = "xSumIncrement";
            this.xSumIncrement.GroupHeaderText = null;
            this.xSumIncrement.HeaderText = "جمع مزایا";
            this.xSumIncrement.IsBenefitPrice = false;
            this.xSumIncrement.IsBuyPrice = false;
            this.xSumIncrement.IsSellPrice = false;
            this.xSumIncrement.Name = "xSumIncrement";
            this.xSumIncrement.ReadOnly = true;
            this.xSumIncrement.Show4User = true;
            this.xSumIncrement.Width = 100;
            // 
            // SumDecrement
            // 
            this.SumDecrement.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.SumDecrement.DataPropertyName = "xSumDecrement";
            this.SumDecrement.GroupHeaderText = null;
            this.SumDecrement.HeaderText = "جمع کسورات";
            this.SumDecrement.IsBenefitPrice = false;
            this.SumDecrement.IsBuyPrice = false;
            this.SumDecrement.IsSellPrice = false;
            this.SumDecrement.Name = "SumDecrement";
            this.SumDecrement.ReadOnly = true;
            this.SumDecrement.Show4User = true;
            this.SumDecrement.Width = 100;
            // 
            // xDutyWithInsurance
            // 
            this.xDutyWithInsurance.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xDutyWithInsurance.DataPropertyName = "xDutyWithInsurance";
            this.xDutyWithInsurance.GroupHeaderText = null;
            this.xDutyWithInsurance.HeaderText = "حقوق مشمول بیمه";
            this.xDutyWithInsurance.IsBenefitPrice = false;
            this.xDutyWithInsurance.IsBuyPrice = false;
            this.xDutyWithInsurance.IsSellPrice = false;
            this.xDutyWithInsurance.Name = "xDutyWithInsurance";
            this.xDutyWithInsurance.ReadOnly = true;
            this.xDutyWithInsurance.Show4User = true;
            this.xDutyWithInsurance.Width = 100;
            // 
            // xInsurancePrice
            // 
            this.xInsurancePrice.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xInsurancePrice.DataPropertyName = "xInsurancePrice";
            this.xInsurancePrice.GroupHeaderText = null;
            this.xInsurancePrice.HeaderText = "بیمه سهم کارمند";
            this.xInsurancePrice.IsBenefitPrice = false;
            this.xInsurancePrice.IsBuyPrice = false;
            this.xInsurancePrice.IsSellPrice = false;
            this.xInsurancePrice.Name = "xInsurancePrice";
            this.xInsurancePrice.ReadOnly = true;
            this.xInsurancePrice.Show4User = true;
            this.xInsurancePrice.Width = 100;
            // 
            // xMasterInsurancePrice
            // 
            this.xMasterInsurancePrice.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xMasterInsurancePrice.DataPropertyName = "xMasterInsurancePrice";
            this.xMasterInsurancePrice.GroupHeaderText = null;
            this.xMasterInsurancePrice.HeaderText = "بیمه سهم کارفرما";
            this.xMasterInsurancePrice.IsBenefitPrice = false;
            this.xMasterInsurancePrice.IsBuyPrice = false;
            this.xMasterInsurancePrice.IsSellPrice = false;
            this.xMasterInsurancePrice.Name = "xMasterInsurancePrice";
            this.xMasterInsurancePrice.ReadOnly = true;
            this.xMasterInsurancePrice.Show4User = true;
            this.xMasterInsurancePrice.Width = 100;
            // 
            // xMasterInsurance20PercentPrice
            // 
            this.xMasterInsurance20PercentPrice.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xMasterInsurance20PercentPrice.DataPropertyName = "xMasterInsurance20PercentPrice";
            this.xMasterInsurance20PercentPrice.GroupHeaderText = null;
            this.xMasterInsurance20PercentPrice.HeaderText = "بیمه کارفرما (20%)";
            this.xMasterInsurance20PercentPrice.IsBenefitPrice = false;
            this.xMasterInsurance20PercentPrice.IsBuyPrice = false;
            this.xMasterInsurance20PercentPrice.IsSellPrice = false;
            this.xMasterInsurance20PercentPrice.Name = "xMasterInsurance20PercentPrice";
            this.xMasterInsurance20PercentPrice.ReadOnly = true;
            this.xMasterInsurance20PercentPrice.Show4User = true;
            this.xMasterInsurance20PercentPrice.Width = 100;
            // 
            // xUnemploymentPrice
            // 
            this.xUnemploymentPrice.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xUnemploymentPrice.DataPropertyName = "xUnemploymentPrice";
            this.xUnemploymentPrice.GroupHeaderText = null;
            this.xUnemploymentPrice.HeaderText = "بیمه بیکاری";
            this.xUnemploymentPrice.IsBenefitPrice = false;
            this.xUnemploymentPrice.IsBuyPrice = false;
            this.xUnemploymentPrice.IsSellPrice = false;
            this.xUnemploymentPrice.Name = "xUnemploymentPrice";
            this.xUnemploymentPrice.ReadOnly = true;
            this.xUnemploymentPrice.Show4User = true;
            this.xUnemploymentPrice.Width = 90;
            // 
            // xDutyWithTax
            // 
            this.xDutyWithTax.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xDutyWithTax.DataPropertyName = "xDutyWithTax";
            this.xDutyWithTax.GroupHeaderText = null;
            this.xDutyWithTax.HeaderText = "حقوق مشمول مالیات";
            this.xDutyWithTax.IsBenefitPrice = false;
            this.xDutyWithTax.IsBuyPrice = false;
            this.xDutyWithTax.IsSellPrice = false;
            this.xDutyWithTax.Name = "xDutyWithTax";
            this.xDutyWithTax.ReadOnly = true;
            this.xDutyWithTax.Show4User = true;
            this.xDutyWithTax.Width = 100;
            // 
            // xTaxPrice
            // 
            this.xTaxPrice.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xTaxPrice.DataPropertyName = "xTaxPrice";
            this.xTaxPrice.GroupHeaderText = null;
            this.xTaxPrice.HeaderText = "مالیات";
            this.xTaxPrice.IsBenefitPrice = false;
            this.xTaxPrice.IsBuyPrice = false;
            this.xTaxPrice.IsSellPrice = false;
            this.xTaxPrice.Name = "xTaxPrice";
            this.xTaxPrice.ReadOnly = true;
            this.xTaxPrice.Show4User = true;
            this.xTaxPrice.Width = 90;
            // 
            // xCreditPrice
            // 
            this.xCreditPrice.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xCreditPrice.DataPropertyName = "xCreditPrice";
            this.xCreditPrice.GroupHeaderText = null;
            this.xCreditPrice.HeaderText = "خالص پرداختی";
            this.xCreditPrice.IsBenefitPrice = false;
            this.xCreditPrice.IsBuyPrice = false;
            this.xCreditPrice.IsSellPrice = false;
            this.xCreditPrice.Name = "xCreditPrice";
            this.xCreditPrice.ReadOnly = true;
            this.xCreditPrice.Show4User = true;
            this.xCreditPrice.Width = 110;
            // 
            // panelTotals
            // 
            this.panelTotals.Controls.Add(this.lblSumIncrement);
            this.panelTotals.Controls.Add(this.tbSumIncrement);
            this.panelTotals.Controls.Add(this.lblSumDecrement);
            this.panelTotals.Controls.Add(this.tbSumDecrement);
            this.panelTotals.Controls.Add(this.lblSumCredit);
            this.panelTotals.Controls.Add(this.tbSumCredit);
            this.panelTotals.Controls.Add(this.lblCount);
            this.panelTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotals.Location = new System.Drawing.Point(0, 545);
            this.panelTotals.Name = "panelTotals";
            this.panelTotals.Size = new System.Drawing.Size(1100, 30);
            this.panelTotals.TabIndex = 4;
            // 
            // lblSumIncrement
            // 
            this.lblSumIncrement.AutoSize = true;
            this.lblSumIncrement.Location = new System.Drawing.Point(1020, 8);
            this.lblSumIncrement.Name = "lblSumIncrement";
            this.lblSumIncrement.Size = new System.Drawing.Size(60, 13);
            this.lblSumIncrement.Text = "جمع مزایا:";
            // 
            // tbSumIncrement
            // 
            this.tbSumIncrement.Location = new System.Drawing.Point(880, 4);
            this.tbSumIncrement.Name = "tbSumIncrement";
            this.tbSumIncrement.ReadOnly = true;
            this.tbSumIncrement.Show4User = true;
            this.tbSumIncrement.Size = new System.Drawing.Size(130, 21);
            this.tbSumIncrement.TabStop = false;
            // 
            // lblSumDecrement
            // 
            this.lblSumDecrement.AutoSize = true;
            this.lblSumDecrement.Location = new System.Drawing.Point(790, 8);
            this.lblSumDecrement.Name = "lblSumDecrement";
            this.lblSumDecrement.Size = new System.Drawing.Size(70, 13);
            this.lblSumDecrement.Text = "جمع کسورات:";
            // 
            // tbSumDecrement
            // 
            this.tbSumDecrement.Location = new System.Drawing.Point(650, 4);
            this.tbSumDecrement.Name = "tbSumDecrement";
            this.tbSumDecrement.ReadOnly = true;
            this.tbSumDecrement.Show4User = true;
            this.tbSumDecrement.Size = new System.Drawing.Size(130, 21);
            this.tbSumDecrement.TabStop = false;
            // 
            // lblSumCredit
            // 
            this.lblSumCredit.AutoSize = true;
            this.lblSumCredit.Location = new System.Drawing.Point(550, 8);
            this.lblSumCredit.Name = "lblSumCredit";
            this.lblSumCredit.Size = new System.Drawing.Size(90, 13);
            this.lblSumCredit.Text = "جمع خالص پرداختی:";
            // 
            // tbSumCredit
            // 
            this.tbSumCredit.Location = new System.Drawing.Point(410, 4);
            this.tbSumCredit.Name = "tbSumCredit";
            this.tbSumCredit.ReadOnly = true;
            this.tbSumCredit.Show4User = true;
            this.tbSumCredit.Size = new System.Drawing.Size(130, 21);
            this.tbSumCredit.TabStop = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(300, 8);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(50, 13);
            this.lblCount.Text = "تعداد: 0";
            // 
            // vshNavigator2
            // 
            this.vshNavigator2.Bindingsrc = this.bsSalaryCreditDetailsPro;
            this.vshNavigator2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vshNavigator2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator2.GridView = this.dg;
            this.vshNavigator2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator2.Location = new System.Drawing.Point(0, 575);
            this.vshNavigator2.Name = "vshNavigator2";
            this.vshNavigator2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.vshNavigator2.Size = new System.Drawing.Size(1100, 25);
            this.vshNavigator2.State = Lib.vshNavigator.NavigatorState.Simple;
            this.vshNavigator2.TabIndex = 5;
            this.vshNavigator2.Text = "vshNavigator2";
            this.vshNavigator2.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.vshNavigator2_BeforeInsert);
            // 
            // frmSalaryCreditPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panelTotals);
            this.Controls.Add(this.vshNavigator2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.vshNavigator1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Name = "frmSalaryCreditPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست حقوق و دستمزد";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelTotals.ResumeLayout(false);
            this.panelTotals.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SalaryPro.dsSalaryCreditPro dsSalaryCreditPro1;
        private Components.vshBindingSource bsSalaryCreditPro;
        private Components.vshBindingSource bsSalaryCreditDetailsPro;
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Windows.Forms.BindingSource bsMonth;
        private System.Windows.Forms.BindingSource bsCenter;
        private SalaryPro.dsSalaryCreditProTableAdapters.spSalaryCreditPro_SelectTableAdapter spSalaryCreditPro_SelectTableAdapter;
        private SalaryPro.dsSalaryCreditProTableAdapters.spSalaryCreditDetailsPro_SelectTableAdapter spSalaryCreditDetailsPro_SelectTableAdapter;
        private SalaryPro.dsSalaryCreditProTableAdapters.spSalaryCreditDetailsProItems_SelectTableAdapter spSalaryCreditDetailsProItems_SelectTableAdapter;
        private SalaryPro.dsSalaryCreditProTableAdapters.spSalaryCreditPro_RegArticleTableAdapter spSalaryCreditPro_RegArticleTableAdapter;
        private SalaryPro.dsSalaryCreditProTableAdapters.spSalaryExmptionOfEmployersInsu_CalcTableAdapter spSalaryExmptionOfEmployersInsu_CalcTableAdapter;
        private SalaryPro.dsSalaryCreditProTableAdapters.spSalaryTax_SelectTableAdapter spSalaryTax_SelectTableAdapter;
        private SalaryPro.dsSalaryCreditProTableAdapters.vShowPersonsTableAdapter vShowPersonsTableAdapter;
        private SalaryPro.dsSalaryCreditProTableAdapters.tSalaryItemTableAdapter tSalaryItemTableAdapter;
        private SalaryPro.dsSalaryCreditProTableAdapters.tSalaryItemFormulaTableAdapter tSalaryItemFormulaTableAdapter;
        private SalaryPro.dsSalaryCreditProTableAdapters.tSalaryContractTableAdapter tSalaryContractTableAdapter;
        private SalaryPro.dsSalaryCreditProTableAdapters.tSalaryContractItemsTableAdapter tSalaryContractItemsTableAdapter;
        private SalaryPro.dsSalaryCreditProTableAdapters.tPersonAccountTableAdapter tPersonAccountTableAdapter;
        private SalaryPro.dsSalaryCreditProTableAdapters._SearchTitle_SelectTableAdapter _SearchTitle_SelectTableAdapter;
        private Lib.vshNavigator vshNavigator1;
        private Lib.vshNavigator vshNavigator2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblDate;
        private Components.vshDateBox tbDate;
        private System.Windows.Forms.Label lblMonth;
        private Components.vshComboBox xMonthTextBox;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.TextBox xYearTextBox;
        private System.Windows.Forms.Label lblCenter;
        private Components.vshComboBox cmxCenter;
        private System.Windows.Forms.Label lblArticleNo;
        private System.Windows.Forms.TextBox tbArticleNo;
        private System.Windows.Forms.Button btnResetArticle;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox tbComments;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbShowSalary;
        private System.Windows.Forms.RadioButton rbShowEadi;
        private System.Windows.Forms.RadioButton rbShowYears;
        private System.Windows.Forms.RadioButton rbShowBuyBackLeave;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btnCols;
        private System.Windows.Forms.Panel panelTotals;
        private System.Windows.Forms.Label lblSumIncrement;
        private Components.MslPrice tbSumIncrement;
        private System.Windows.Forms.Label lblSumDecrement;
        private Components.MslPrice tbSumDecrement;
        private System.Windows.Forms.Label lblSumCredit;
        private Components.MslPrice tbSumCredit;
        private System.Windows.Forms.Label lblCount;
        private Components.vshDataGridView dg;
        private System.Windows.Forms.DataGridViewButtonColumn PrintSlip;
        private System.Windows.Forms.DataGridViewTextBoxColumn xRowDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPersonelNoDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xCodeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn xCodeNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xActivityDays;
        private Components.MslDataGridViewPriceTextBoxColumn xSumIncrement;
        private Components.MslDataGridViewPriceTextBoxColumn SumDecrement;
        private Components.MslDataGridViewPriceTextBoxColumn xDutyWithInsurance;
        private Components.MslDataGridViewPriceTextBoxColumn xInsurancePrice;
        private Components.MslDataGridViewPriceTextBoxColumn xMasterInsurancePrice;
        private Components.MslDataGridViewPriceTextBoxColumn xMasterInsurance20PercentPrice;
        private Components.MslDataGridViewPriceTextBoxColumn xUnemploymentPrice;
        private Components.MslDataGridViewPriceTextBoxColumn xDutyWithTax;
        private Components.MslDataGridViewPriceTextBoxColumn xTaxPrice;
        private Components.MslDataGridViewPriceTextBoxColumn xCreditPrice;
    }
}
