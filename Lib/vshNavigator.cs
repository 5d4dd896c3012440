using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// The record tool strip of the program's forms: insert, edit, delete, save, cancel and move
    /// through the records of its binding source, and print. Saving and loading are done by the
    /// form's UpdateAction and FillAction.
    /// </summary>
    public class vshNavigator : BindingNavigator
    {
        /// <summary>Normal: one record edited at a time; Simple: records edited in the grid and saved together; View: records only shown.</summary>
        public enum NavigatorState { Normal, Simple, View }
        public enum NavigatorDisplayStyle { ImageAndText }
        public enum ExportKind { Excel }
        public enum ShowIOKind { None, Export, Both }
        public enum CommandKind { Insert, Edit, Delete, Save, cmdSaveNew, Cancel, Refresh }

        private readonly ToolStripButton btnInsert = new ToolStripButton("جدید"), btnEdit = new ToolStripButton("ویرایش"),
            btnDelete = new ToolStripButton("حذف"), btnSave = new ToolStripButton("ذخیره"), btnCancel = new ToolStripButton("انصراف"),
            btnRefresh = new ToolStripButton("بازخوانی"), btnFirst = new ToolStripButton("|<"), btnPrevious = new ToolStripButton("<"),
            btnNext = new ToolStripButton(">"), btnLast = new ToolStripButton(">|"), btnRepeat = new ToolStripButton("تکرار"),
            btnPrint = new ToolStripButton("چاپ");
        private BindingSource bindingSource;
        private bool editable;

        private CommandKind command = CommandKind.Edit;

        public event CancelEventHandler BeforeInsert, BeforeSave, BeforeEditableChange, OnViewReport;
        public event EventHandler AfterSave, AfterEditableChange, AfterPositionChange, OnRepeat;

        public vshNavigator() : base(false)
        {
            RightToLeft = RightToLeft.Yes;
            Items.AddRange(new ToolStripItem[] { btnInsert, btnEdit, btnDelete, btnSave, btnCancel, btnRefresh, btnFirst, btnPrevious, btnNext, btnLast, btnRepeat, btnPrint });
            btnInsert.Click += btnInsert_Click;
            btnEdit.Click += (o, e) => { command = CommandKind.Edit; Editable = true; };
            btnRepeat.Click += (o, e) => OnRepeat?.Invoke(this, e);
            btnDelete.Click += (o, e) => Delete();
            btnSave.Click += (o, e) => Save(command);
            btnCancel.Click += (o, e) => Cancel();
            btnRefresh.Click += (o, e) => { Form?.FillAction(); SetEnablityButtons(); };
            btnFirst.Click += (o, e) => bindingSource?.MoveFirst();
            btnPrevious.Click += (o, e) => bindingSource?.MovePrevious();
            btnNext.Click += (o, e) => bindingSource?.MoveNext();
            btnLast.Click += (o, e) => bindingSource?.MoveLast();
            btnPrint.Click += (o, e) => Print();
        }

        /// <summary>
        /// The print key (tReport.xKey) of the form's reports; the print button offers them.
        /// </summary>
        public string SelectPrintKey { get; set; }

        /// <summary>
        /// Prints one of SelectPrintKey's reports: the user picks it in the print dialog, the report
        /// gets the tables of the form's DataSet, the form's OnViewReport sets its parameters (and may
        /// cancel), then it is shown, or printed at once.
        /// </summary>
        private void Print()
        {
            if (Form == null) return;
            if (string.IsNullOrEmpty(SelectPrintKey))
            {
                MsgLib.Note("هیچ گزارشی در مورد فرم زیر یافت نشد.");
                return;
            }
            var dialog = new AccountingGold.frmPayIOPrintDialog(SelectPrintKey);
            if (dialog.ShowDialog() != DialogResult.OK) return;
            var report = new FastReport.Report();
            report.Load(Util.FReportPath + dialog.xReportPath);
            report.PrintSettings.Printer = dialog.SelectedPrinter;
            report.PrintSettings.Copies = dialog.CopyCount;
            var dataSet = GetTable()?.DataSet;
            if (dataSet != null)
                foreach (DataTable table in dataSet.Tables) report.RegisterData(table, table.TableName);
            Form.FReport = report;
            var cancel = new CancelEventArgs();
            OnViewReport?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            frmShowFReport.SetGeneralParameter(report, Form.Text);
            if (dialog.PrintViewKind == PrintKind.Indirect)
                new frmShowFReport(report, Form, this, Form.Text) { Owner = Form }.ShowDialog();
            else if (frmShowFReport.PrintDirectly(report))
                Form.OnAfterPrint(Form, EventArgs.Empty);
        }

        /// <summary>
        /// The key of the record GetX makes current; -1 for none.
        /// </summary>
        public int Curx_ { get; set; } = -1;

        public bool EnableInsert { get; set; } = true;

        // The buttons shown.
        public bool ShowInsert { get { return btnInsert.Visible; } set { btnInsert.Visible = value; } }
        public bool ShowEdit { get { return btnEdit.Visible; } set { btnEdit.Visible = value; } }
        public bool ShowDelete { get { return btnDelete.Visible; } set { btnDelete.Visible = value; } }
        public bool ShowSave { get { return btnSave.Visible; } set { btnSave.Visible = btnCancel.Visible = value; } }
        public bool ShowRefresh { get { return btnRefresh.Visible; } set { btnRefresh.Visible = value; } }
        public bool ShowRepeat { get { return btnRepeat.Visible; } set { btnRepeat.Visible = value; } }
        public bool ShowPrint { get { return btnPrint.Visible; } set { btnPrint.Visible = value; } }
        public bool ShowNavigationButtons
        {
            get { return btnFirst.Visible; }
            set { btnFirst.Visible = btnPrevious.Visible = btnNext.Visible = btnLast.Visible = value; }
        }

        // The buttons' state as the designer saw it; SetEnablityButtons sets it anew for the current record.
        public bool EnableEdit { get { return btnEdit.Enabled; } set { btnEdit.Enabled = value; } }
        public bool EnableDelete { get { return btnDelete.Enabled; } set { btnDelete.Enabled = value; } }
        public bool EnableSave { get { return btnSave.Enabled; } set { btnSave.Enabled = value; } }
        public bool EnableRefresh { get { return btnRefresh.Enabled; } set { btnRefresh.Enabled = value; } }
        public bool EnablePrint { get { return btnPrint.Enabled; } set { btnPrint.Enabled = value; } }
        public bool EnableFirst { get { return btnFirst.Enabled; } set { btnFirst.Enabled = value; } }
        public bool EnablePrevious { get { return btnPrevious.Enabled; } set { btnPrevious.Enabled = value; } }
        public bool EnableNext { get { return btnNext.Enabled; } set { btnNext.Enabled = value; } }
        public bool EnableLast { get { return btnLast.Enabled; } set { btnLast.Enabled = value; } }
        public bool EnableOnView { get; set; }

        // Settings the designer keeps for the navigator that no job of the forms here acts on: they have no search box, record
        // count, import or export.
        public bool ShowSearch { get; set; }
        public bool ShowCount { get; set; }
        public ShowIOKind ShowIObuttons { get; set; }
        public ExportKind ExportKindFormat { get; set; }
        public DataGridView ExportGridView { get; set; }
        public object ExportRadGridView { get; set; }
        public string ExportFilePath { get; set; }
        public string FilterForExport { get; set; }
        public NavigatorDisplayStyle ButtonsDisplayStyle { get; set; }
        public int BtnPading { get; set; }
        public string RecordFarsi { get; set; }
        public string LableMessage { get; set; }
        public string MaintblName { get; set; }
        public string Sort { get; set; }
        public DataSet ds { get; set; }
        public Permission.CanUser CanUser { get; set; }
        public bool AskBeforeSave { get; set; }
        public bool AutoSaveAndInsertNewRowOnLastRow { get; set; }
        public bool btnInsertIsClickedNow { get; set; }
        public bool CheckBeforeArticlePermission { get; set; }
        public string CheckDeleteLastArticle { get; set; }
        public bool GridViewIsReadOnly { get; set; }
        public bool NotWorkInGrid { get; set; }

        /// <summary>
        /// Loads the form's records again and makes current the one whose key is Curx_, else the
        /// one at <paramref name="rowIndex"/>.
        /// </summary>
        public void GetX(int rowIndex)
        {
            Form?.FillMain();
            if (bindingSource == null) return;
            bindingSource.ResetBindings(false);
            var keyed = bindingSource.List.Cast<DataRowView>().Select((r, i) => new { r, i }).FirstOrDefault(x => Curx_ >= 0 && x.r.Row.Table.Columns.Contains("x_") && Equals(x.r["x_"], Curx_));
            bindingSource.Position = keyed != null ? keyed.i : rowIndex;
            Curx_ = -1;
            SetEnablityButtons();
        }

        /// <summary>
        /// Simple: the records are edited in the grid and saved together.
        /// </summary>
        public NavigatorState State { get; set; }

        /// <summary>
        /// The grid that shows the records; it is read-only while the navigator is not editable.
        /// </summary>
        public DataGridView GridView { get; set; }

        public BindingSource Bindingsrc
        {
            get { return bindingSource; }
            set
            {
                if (bindingSource != null) bindingSource.PositionChanged -= PositionChanged;
                bindingSource = value;
                if (bindingSource != null) bindingSource.PositionChanged += PositionChanged;
            }
        }

        public bool Editable
        {
            get { return editable; }
            set
            {
                if (editable == value) return;
                var e = new CancelEventArgs();
                BeforeEditableChange?.Invoke(this, e);
                if (e.Cancel) return;
                editable = value;
                if (GridView != null) GridView.ReadOnly = !value;
                SetEnablityButtons();
                AfterEditableChange?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The value of column <paramref name="name"/> in the current record, or null.
        /// </summary>
        public object this[string name]
        {
            get { return (bindingSource?.Current as DataRowView)?[name]; }
        }

        private frmBase Form { get { return FindForm() as frmBase; } }

        /// <summary>
        /// Enables the buttons that fit the editing state and the current record.
        /// </summary>
        public void SetEnablityButtons()
        {
            bool hasRecord = bindingSource != null && bindingSource.Count > 0, view = State == NavigatorState.View;
            btnInsert.Enabled = EnableInsert && !view && (!editable || State == NavigatorState.Simple);
            btnRepeat.Enabled = btnPrint.Enabled = !editable && hasRecord;
            btnEdit.Enabled = !editable && hasRecord && !view;
            btnDelete.Enabled = hasRecord && !view && (!editable || State == NavigatorState.Simple);
            btnSave.Enabled = btnCancel.Enabled = editable;
            btnRefresh.Enabled = !editable;
            btnFirst.Enabled = btnPrevious.Enabled = btnNext.Enabled = btnLast.Enabled = hasRecord && (!editable || State == NavigatorState.Simple);
        }

        public void btnInsert_Click(object sender, EventArgs e)
        {
            var cancel = new CancelEventArgs();
            BeforeInsert?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            command = CommandKind.Insert;
            Editable = true;
            if (!editable) return;
            EndEdit();
            bindingSource.Position = bindingSource.IndexOf(bindingSource.AddNew());
            // A grid's new record is committed at once: Mono's grid rebinds when it is committed, and
            // later (amid an edit, or moving to another row) that leaves its current cell on a row gone.
            if (GridView != null) bindingSource.EndEdit();
            // The new record's first visible cell takes the focus in the grid.
            var cell = GridView?.Rows[bindingSource.Position].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            if (cell != null) GridView.CurrentCell = cell;
            SetEnablityButtons();
        }

        /// <summary>
        /// Ends the edit of the grid and of the current record.
        /// </summary>
        public void EndEdit()
        {
            GridView?.EndEdit();
            bindingSource?.EndEdit();
        }

        /// <summary>
        /// Stores the changes through the form's UpdateAction; on success editing ends.
        /// </summary>
        public bool Save(CommandKind kind)
        {
            EndEdit();
            var cancel = new CancelEventArgs();
            BeforeSave?.Invoke(this, cancel);
            if (cancel.Cancel || !Form.UpdateAction(kind)) return false;
            Editable = false;
            AfterSave?.Invoke(this, EventArgs.Empty);
            return true;
        }

        private void Cancel()
        {
            bindingSource.CancelEdit();
            (GetTable())?.RejectChanges();
            Editable = false;
        }

        private void Delete()
        {
            if (bindingSource.Current == null) return;
            bindingSource.RemoveCurrent();
            // While a simple-state navigator is editing, the deletion waits for the save; else it is stored at once.
            if (State == NavigatorState.Simple && editable) { SetEnablityButtons(); return; }
            if (Form.UpdateAction(CommandKind.Delete))
                GetTable()?.AcceptChanges();
            else
                GetTable()?.RejectChanges();
            SetEnablityButtons();
        }

        private DataTable GetTable()
        {
            return (bindingSource?.List as DataView)?.Table;
        }

        private void PositionChanged(object sender, EventArgs e)
        {
            SetEnablityButtons();
            AfterPositionChange?.Invoke(this, e);
        }
    }
}
