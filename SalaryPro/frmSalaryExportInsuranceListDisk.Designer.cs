namespace SalaryPro {
    partial class frmSalaryExportInsuranceListDisk {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label4;
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            Lib.Permission.CanUser canUser2 = new Lib.Permission.CanUser();
            this.dsSalaryPro = new SalaryPro.dsSalaryPro();
            this.bsDSKKAR = new System.Windows.Forms.BindingSource(this.components);
            this.bsMonth = new System.Windows.Forms.BindingSource(this.components);
            this.bsBranch = new System.Windows.Forms.BindingSource(this.components);
            this.bsDSKWOR = new System.Windows.Forms.BindingSource(this.components);
            this.spSalaryExportDSKKAR00TableAdapter = new SalaryPro.dsSalaryProTableAdapters.spSalaryExportDSKKAR00TableAdapter();
            this.spSalaryExportDSKWOR00TableAdapter = new SalaryPro.dsSalaryProTableAdapters.spSalaryExportDSKWOR00TableAdapter();
            this.tSalaryBranchTableAdapter = new SalaryPro.dsSalaryProTableAdapters.tSalaryBranchTableAdapter();
            this.tMonthTableAdapter = new SalaryPro.dsSalaryProTableAdapters.tMonthTableAdapter();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbFilter = new Lib.vshMultiFilterViewPro();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.dgWORK = new Components.vshDataGridView();
            this.dgDSK = new Components.vshDataGridView();
            this.dSKIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSKNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSKFARMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSKADRSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSKKINDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSKYYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSKMMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSKLISTNODataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSKDISCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSKNUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSKTDDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSKTROOZDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSKTMAHDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSKTMAZDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSKTMASHDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSKTTOTLDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSKTBIMEDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSKTKOSODataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSKBICDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSKRATEDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSKPRATEDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSKBIMHDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.mONPYMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbListNo = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.xYearTextBox = new System.Windows.Forms.TextBox();
            this.xMonthTextBox = new Components.vshComboBox(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cmxTaxUnit = new Components.vshComboBox(this.components);
            this.miniToolStrip = new Lib.vshNavigator();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dSWIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWYYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWMMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWLISTNODataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWID1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWFNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWLNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWDNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWIDNODataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWIDPLCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWIDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWBDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWSEXDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWNATDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWOCPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWSDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWEDATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSWDDDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSWROOZDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSWMAHDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSWMAZDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSWMASHDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSWTOTLDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSWBIMEDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xDecPrice = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xPaidPrice = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSWPRATEDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dSWJOBDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pERNATCODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dsSalaryPro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDSKKAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDSKWOR)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWORK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDSK)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miniToolStrip)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label4.Font = new System.Drawing.Font("B Yekan", 10F);
            label4.Location = new System.Drawing.Point(1099, 49);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(165, 21);
            label4.TabIndex = 1000000123;
            label4.Text = "شعبه بیمه تأمین اجتماعی:";
            // 
            // dsSalaryPro
            // 
            this.dsSalaryPro.DataSetName = "dsSalaryPro1";
            this.dsSalaryPro.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsDSKKAR
            // 
            this.bsDSKKAR.DataMember = "spSalaryExportDSKKAR00";
            this.bsDSKKAR.DataSource = this.dsSalaryPro;
            // 
            // bsMonth
            // 
            this.bsMonth.DataMember = "tMonth";
            this.bsMonth.DataSource = this.dsSalaryPro;
            // 
            // bsBranch
            // 
            this.bsBranch.DataMember = "tSalaryBranch";
            this.bsBranch.DataSource = this.dsSalaryPro;
            this.bsBranch.Filter = "xKind = 1";
            // 
            // bsDSKWOR
            // 
            this.bsDSKWOR.DataMember = "spSalaryExportDSKWOR00";
            this.bsDSKWOR.DataSource = this.dsSalaryPro;
            // 
            // spSalaryExportDSKKAR00TableAdapter
            // 
            this.spSalaryExportDSKKAR00TableAdapter.ClearBeforeFill = true;
            // 
            // spSalaryExportDSKWOR00TableAdapter
            // 
            this.spSalaryExportDSKWOR00TableAdapter.ClearBeforeFill = true;
            // 
            // tSalaryBranchTableAdapter
            // 
            this.tSalaryBranchTableAdapter.ClearBeforeFill = true;
            // 
            // tMonthTableAdapter
            // 
            this.tMonthTableAdapter.ClearBeforeFill = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbFilter);
            this.panel2.Controls.Add(this.vshNavigator1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel2.Location = new System.Drawing.Point(3, 551);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1273, 28);
            this.panel2.TabIndex = 1000000130;
            // 
            // tbFilter
            // 
            this.tbFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbFilter.BindingSrc = null;
            this.tbFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbFilter.FilterColoumn = "";
            this.tbFilter.FilterSuffixTextAnd = "";
            this.tbFilter.FilterSuffixTextOR = "";
            this.tbFilter.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tbFilter.GridView = null;
            this.tbFilter.Location = new System.Drawing.Point(919, 0);
            this.tbFilter.Margin = new System.Windows.Forms.Padding(0);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Navigator = null;
            this.tbFilter.Size = new System.Drawing.Size(354, 28);
            this.tbFilter.TabIndex = 1000000131;
            this.tbFilter.WithSortCol = false;
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator1.AddNewItem = null;
            this.vshNavigator1.AskBeforeSave = true;
            this.vshNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator1.AutoSize = false;
            this.vshNavigator1.Bindingsrc = this.bsDSKWOR;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.ImageAndText;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CheckDeleteLastArticle = null;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vshNavigator1.ds = this.dsSalaryPro;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = false;
            this.vshNavigator1.EnableEdit = false;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = false;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = true;
            this.vshNavigator1.EnableRefresh = false;
            this.vshNavigator1.EnableSave = false;
            this.vshNavigator1.ExportFilePath = null;
            this.vshNavigator1.ExportGridView = this.dgWORK;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.FilterForExport = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.dgWORK;
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(0, 0);
            this.vshNavigator1.MaintblName = null;
            this.vshNavigator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.NotWorkInGrid = false;
            this.vshNavigator1.PositionItem = null;
            this.vshNavigator1.RecordFarsi = "رکورد";
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator1.SelectPrintKey = null;
            this.vshNavigator1.ShowCount = false;
            this.vshNavigator1.ShowDelete = false;
            this.vshNavigator1.ShowEdit = false;
            this.vshNavigator1.ShowInsert = false;
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.Export;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(1273, 28);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator1.TabIndex = 1000000130;
            this.vshNavigator1.Text = "bindingNavigator1";
            // 
            // dgWORK
            // 
            this.dgWORK.AllowUserToAddRows = false;
            this.dgWORK.AllowUserToDeleteRows = false;
            this.dgWORK.AutoGenerateColumns = false;
            this.dgWORK.AutoNavigateToNextControlOnLastRow = false;
            this.dgWORK.AutoSizeHeight = false;
            this.dgWORK.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgWORK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWORK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dSWIDDataGridViewTextBoxColumn,
            this.dSWYYDataGridViewTextBoxColumn,
            this.dSWMMDataGridViewTextBoxColumn,
            this.dSWLISTNODataGridViewTextBoxColumn,
            this.dSWID1DataGridViewTextBoxColumn,
            this.dSWFNAMEDataGridViewTextBoxColumn,
            this.dSWLNAMEDataGridViewTextBoxColumn,
            this.dSWDNAMEDataGridViewTextBoxColumn,
            this.dSWIDNODataGridViewTextBoxColumn,
            this.dSWIDPLCDataGridViewTextBoxColumn,
            this.dSWIDATEDataGridViewTextBoxColumn,
            this.dSWBDATEDataGridViewTextBoxColumn,
            this.dSWSEXDataGridViewTextBoxColumn,
            this.dSWNATDataGridViewTextBoxColumn,
            this.dSWOCPDataGridViewTextBoxColumn,
            this.dSWSDATEDataGridViewTextBoxColumn,
            this.dSWEDATEDataGridViewTextBoxColumn,
            this.dSWDDDataGridViewTextBoxColumn,
            this.dSWROOZDataGridViewTextBoxColumn,
            this.dSWMAHDataGridViewTextBoxColumn,
            this.dSWMAZDataGridViewTextBoxColumn,
            this.dSWMASHDataGridViewTextBoxColumn,
            this.dSWTOTLDataGridViewTextBoxColumn,
            this.dSWBIMEDataGridViewTextBoxColumn,
            this.xDecPrice,
            this.xPaidPrice,
            this.dSWPRATEDataGridViewTextBoxColumn,
            this.dSWJOBDataGridViewTextBoxColumn,
            this.pERNATCODDataGridViewTextBoxColumn});
            this.dgWORK.DataSource = this.bsDSKWOR;
            this.dgWORK.DeSelectAfterLostFocus = false;
            this.dgWORK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWORK.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgWORK.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgWORK.Location = new System.Drawing.Point(3, 252);
            this.dgWORK.Name = "dgWORK";
            this.dgWORK.NextControl = null;
            this.dgWORK.PerControl = null;
            this.dgWORK.RowHeadersWidth = 40;
            this.dgWORK.RowTemplate.Height = 26;
            this.dgWORK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWORK.Size = new System.Drawing.Size(1273, 293);
            this.dgWORK.TabIndex = 1000000127;
            // 
            // dgDSK
            // 
            this.dgDSK.AllowUserToAddRows = false;
            this.dgDSK.AllowUserToDeleteRows = false;
            this.dgDSK.AutoGenerateColumns = false;
            this.dgDSK.AutoNavigateToNextControlOnLastRow = false;
            this.dgDSK.AutoSizeHeight = false;
            this.dgDSK.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgDSK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDSK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dSKIDDataGridViewTextBoxColumn,
            this.dSKNAMEDataGridViewTextBoxColumn,
            this.dSKFARMDataGridViewTextBoxColumn,
            this.dSKADRSDataGridViewTextBoxColumn,
            this.dSKKINDDataGridViewTextBoxColumn,
            this.dSKYYDataGridViewTextBoxColumn,
            this.dSKMMDataGridViewTextBoxColumn,
            this.dSKLISTNODataGridViewTextBoxColumn,
            this.dSKDISCDataGridViewTextBoxColumn,
            this.dSKNUMDataGridViewTextBoxColumn,
            this.dSKTDDDataGridViewTextBoxColumn,
            this.dSKTROOZDataGridViewTextBoxColumn,
            this.dSKTMAHDataGridViewTextBoxColumn,
            this.dSKTMAZDataGridViewTextBoxColumn,
            this.dSKTMASHDataGridViewTextBoxColumn,
            this.dSKTTOTLDataGridViewTextBoxColumn,
            this.dSKTBIMEDataGridViewTextBoxColumn,
            this.dSKTKOSODataGridViewTextBoxColumn,
            this.dSKBICDataGridViewTextBoxColumn,
            this.dSKRATEDataGridViewTextBoxColumn,
            this.dSKPRATEDataGridViewTextBoxColumn,
            this.dSKBIMHDataGridViewTextBoxColumn,
            this.mONPYMDataGridViewTextBoxColumn});
            this.dgDSK.DataSource = this.bsDSKKAR;
            this.dgDSK.DeSelectAfterLostFocus = false;
            this.dgDSK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDSK.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgDSK.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgDSK.Location = new System.Drawing.Point(3, 94);
            this.dgDSK.Name = "dgDSK";
            this.dgDSK.NextControl = null;
            this.dgDSK.PerControl = null;
            this.dgDSK.RowHeadersWidth = 40;
            this.dgDSK.RowTemplate.Height = 26;
            this.dgDSK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDSK.Size = new System.Drawing.Size(1273, 152);
            this.dgDSK.TabIndex = 1000000126;
            // 
            // dSKIDDataGridViewTextBoxColumn
            // 
            this.dSKIDDataGridViewTextBoxColumn.DataPropertyName = "DSK_ID";
            this.dSKIDDataGridViewTextBoxColumn.HeaderText = "کد کارگاه";
            this.dSKIDDataGridViewTextBoxColumn.Name = "dSKIDDataGridViewTextBoxColumn";
            // 
            // dSKNAMEDataGridViewTextBoxColumn
            // 
            this.dSKNAMEDataGridViewTextBoxColumn.DataPropertyName = "DSK_NAME";
            this.dSKNAMEDataGridViewTextBoxColumn.HeaderText = "نام کارگاه";
            this.dSKNAMEDataGridViewTextBoxColumn.Name = "dSKNAMEDataGridViewTextBoxColumn";
            // 
            // dSKFARMDataGridViewTextBoxColumn
            // 
            this.dSKFARMDataGridViewTextBoxColumn.DataPropertyName = "DSK_FARM";
            this.dSKFARMDataGridViewTextBoxColumn.HeaderText = "نام کارفرما";
            this.dSKFARMDataGridViewTextBoxColumn.Name = "dSKFARMDataGridViewTextBoxColumn";
            this.dSKFARMDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSKADRSDataGridViewTextBoxColumn
            // 
            this.dSKADRSDataGridViewTextBoxColumn.DataPropertyName = "DSK_ADRS";
            this.dSKADRSDataGridViewTextBoxColumn.HeaderText = "آدرس کارگاه";
            this.dSKADRSDataGridViewTextBoxColumn.Name = "dSKADRSDataGridViewTextBoxColumn";
            this.dSKADRSDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSKKINDDataGridViewTextBoxColumn
            // 
            this.dSKKINDDataGridViewTextBoxColumn.DataPropertyName = "DSK_KIND";
            this.dSKKINDDataGridViewTextBoxColumn.HeaderText = "نوع لیست";
            this.dSKKINDDataGridViewTextBoxColumn.Name = "dSKKINDDataGridViewTextBoxColumn";
            this.dSKKINDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSKYYDataGridViewTextBoxColumn
            // 
            this.dSKYYDataGridViewTextBoxColumn.DataPropertyName = "DSK_YY";
            this.dSKYYDataGridViewTextBoxColumn.HeaderText = "سال عملکرد";
            this.dSKYYDataGridViewTextBoxColumn.Name = "dSKYYDataGridViewTextBoxColumn";
            this.dSKYYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSKMMDataGridViewTextBoxColumn
            // 
            this.dSKMMDataGridViewTextBoxColumn.DataPropertyName = "DSK_MM";
            this.dSKMMDataGridViewTextBoxColumn.HeaderText = "ماه عملکرد";
            this.dSKMMDataGridViewTextBoxColumn.Name = "dSKMMDataGridViewTextBoxColumn";
            this.dSKMMDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSKLISTNODataGridViewTextBoxColumn
            // 
            this.dSKLISTNODataGridViewTextBoxColumn.DataPropertyName = "DSK_LISTNO";
            this.dSKLISTNODataGridViewTextBoxColumn.HeaderText = "شماره لیست";
            this.dSKLISTNODataGridViewTextBoxColumn.Name = "dSKLISTNODataGridViewTextBoxColumn";
            this.dSKLISTNODataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSKDISCDataGridViewTextBoxColumn
            // 
            this.dSKDISCDataGridViewTextBoxColumn.DataPropertyName = "DSK_DISC";
            this.dSKDISCDataGridViewTextBoxColumn.HeaderText = "شرح لیست";
            this.dSKDISCDataGridViewTextBoxColumn.Name = "dSKDISCDataGridViewTextBoxColumn";
            this.dSKDISCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSKNUMDataGridViewTextBoxColumn
            // 
            this.dSKNUMDataGridViewTextBoxColumn.DataPropertyName = "DSK_NUM";
            this.dSKNUMDataGridViewTextBoxColumn.HeaderText = "تعداد کارکنان";
            this.dSKNUMDataGridViewTextBoxColumn.Name = "dSKNUMDataGridViewTextBoxColumn";
            this.dSKNUMDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSKTDDDataGridViewTextBoxColumn
            // 
            this.dSKTDDDataGridViewTextBoxColumn.DataPropertyName = "DSK_TDD";
            this.dSKTDDDataGridViewTextBoxColumn.HeaderText = "مجموع روزهای کارکرد";
            this.dSKTDDDataGridViewTextBoxColumn.Name = "dSKTDDDataGridViewTextBoxColumn";
            this.dSKTDDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSKTROOZDataGridViewTextBoxColumn
            // 
            this.dSKTROOZDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSKTROOZDataGridViewTextBoxColumn.DataPropertyName = "DSK_TROOZ";
            this.dSKTROOZDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSKTROOZDataGridViewTextBoxColumn.HeaderText = "مجموع دستمزد روزانه";
            this.dSKTROOZDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSKTROOZDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSKTROOZDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSKTROOZDataGridViewTextBoxColumn.Name = "dSKTROOZDataGridViewTextBoxColumn";
            this.dSKTROOZDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSKTROOZDataGridViewTextBoxColumn.Show4User = true;
            this.dSKTROOZDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSKTMAHDataGridViewTextBoxColumn
            // 
            this.dSKTMAHDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSKTMAHDataGridViewTextBoxColumn.DataPropertyName = "DSK_TMAH";
            this.dSKTMAHDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSKTMAHDataGridViewTextBoxColumn.HeaderText = "مجموع دستمزد ماهانه";
            this.dSKTMAHDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSKTMAHDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSKTMAHDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSKTMAHDataGridViewTextBoxColumn.Name = "dSKTMAHDataGridViewTextBoxColumn";
            this.dSKTMAHDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSKTMAHDataGridViewTextBoxColumn.Show4User = true;
            this.dSKTMAHDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSKTMAZDataGridViewTextBoxColumn
            // 
            this.dSKTMAZDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSKTMAZDataGridViewTextBoxColumn.DataPropertyName = "DSK_TMAZ";
            this.dSKTMAZDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSKTMAZDataGridViewTextBoxColumn.HeaderText = "مجموع مزایا";
            this.dSKTMAZDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSKTMAZDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSKTMAZDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSKTMAZDataGridViewTextBoxColumn.Name = "dSKTMAZDataGridViewTextBoxColumn";
            this.dSKTMAZDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSKTMAZDataGridViewTextBoxColumn.Show4User = true;
            this.dSKTMAZDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSKTMASHDataGridViewTextBoxColumn
            // 
            this.dSKTMASHDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSKTMASHDataGridViewTextBoxColumn.DataPropertyName = "DSK_TMASH";
            this.dSKTMASHDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSKTMASHDataGridViewTextBoxColumn.HeaderText = "مجموع دستمزد و مزایای مشمول";
            this.dSKTMASHDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSKTMASHDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSKTMASHDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSKTMASHDataGridViewTextBoxColumn.Name = "dSKTMASHDataGridViewTextBoxColumn";
            this.dSKTMASHDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSKTMASHDataGridViewTextBoxColumn.Show4User = true;
            this.dSKTMASHDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSKTTOTLDataGridViewTextBoxColumn
            // 
            this.dSKTTOTLDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSKTTOTLDataGridViewTextBoxColumn.DataPropertyName = "DSK_TTOTL";
            this.dSKTTOTLDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSKTTOTLDataGridViewTextBoxColumn.HeaderText = "مجموع کل دستمزد و مزایا";
            this.dSKTTOTLDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSKTTOTLDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSKTTOTLDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSKTTOTLDataGridViewTextBoxColumn.Name = "dSKTTOTLDataGridViewTextBoxColumn";
            this.dSKTTOTLDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSKTTOTLDataGridViewTextBoxColumn.Show4User = true;
            this.dSKTTOTLDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSKTBIMEDataGridViewTextBoxColumn
            // 
            this.dSKTBIMEDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSKTBIMEDataGridViewTextBoxColumn.DataPropertyName = "DSK_TBIME";
            this.dSKTBIMEDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSKTBIMEDataGridViewTextBoxColumn.HeaderText = "مجموع حق بیمه";
            this.dSKTBIMEDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSKTBIMEDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSKTBIMEDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSKTBIMEDataGridViewTextBoxColumn.Name = "dSKTBIMEDataGridViewTextBoxColumn";
            this.dSKTBIMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSKTBIMEDataGridViewTextBoxColumn.Show4User = true;
            this.dSKTBIMEDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSKTKOSODataGridViewTextBoxColumn
            // 
            this.dSKTKOSODataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSKTKOSODataGridViewTextBoxColumn.DataPropertyName = "DSK_TKOSO";
            this.dSKTKOSODataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSKTKOSODataGridViewTextBoxColumn.HeaderText = "مجموع حق بیمه سهم کارفرما";
            this.dSKTKOSODataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSKTKOSODataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSKTKOSODataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSKTKOSODataGridViewTextBoxColumn.Name = "dSKTKOSODataGridViewTextBoxColumn";
            this.dSKTKOSODataGridViewTextBoxColumn.ReadOnly = true;
            this.dSKTKOSODataGridViewTextBoxColumn.Show4User = true;
            this.dSKTKOSODataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSKBICDataGridViewTextBoxColumn
            // 
            this.dSKBICDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSKBICDataGridViewTextBoxColumn.DataPropertyName = "DSK_BIC";
            this.dSKBICDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSKBICDataGridViewTextBoxColumn.HeaderText = "مجموع بیمه بیکاری";
            this.dSKBICDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSKBICDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSKBICDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSKBICDataGridViewTextBoxColumn.Name = "dSKBICDataGridViewTextBoxColumn";
            this.dSKBICDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSKBICDataGridViewTextBoxColumn.Show4User = true;
            this.dSKBICDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSKRATEDataGridViewTextBoxColumn
            // 
            this.dSKRATEDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSKRATEDataGridViewTextBoxColumn.DataPropertyName = "DSK_RATE";
            this.dSKRATEDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSKRATEDataGridViewTextBoxColumn.HeaderText = "نرخ حق بیمه";
            this.dSKRATEDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSKRATEDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSKRATEDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSKRATEDataGridViewTextBoxColumn.Name = "dSKRATEDataGridViewTextBoxColumn";
            this.dSKRATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSKRATEDataGridViewTextBoxColumn.Show4User = true;
            this.dSKRATEDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSKPRATEDataGridViewTextBoxColumn
            // 
            this.dSKPRATEDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSKPRATEDataGridViewTextBoxColumn.DataPropertyName = "DSK_PRATE";
            this.dSKPRATEDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSKPRATEDataGridViewTextBoxColumn.HeaderText = "نرخ پورسانتاژ";
            this.dSKPRATEDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSKPRATEDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSKPRATEDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSKPRATEDataGridViewTextBoxColumn.Name = "dSKPRATEDataGridViewTextBoxColumn";
            this.dSKPRATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSKPRATEDataGridViewTextBoxColumn.Show4User = true;
            this.dSKPRATEDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSKBIMHDataGridViewTextBoxColumn
            // 
            this.dSKBIMHDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSKBIMHDataGridViewTextBoxColumn.DataPropertyName = "DSK_BIMH";
            this.dSKBIMHDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSKBIMHDataGridViewTextBoxColumn.HeaderText = "نرخ مشاغل سخت";
            this.dSKBIMHDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSKBIMHDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSKBIMHDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSKBIMHDataGridViewTextBoxColumn.Name = "dSKBIMHDataGridViewTextBoxColumn";
            this.dSKBIMHDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSKBIMHDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dSKBIMHDataGridViewTextBoxColumn.Show4User = true;
            this.dSKBIMHDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dSKBIMHDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // mONPYMDataGridViewTextBoxColumn
            // 
            this.mONPYMDataGridViewTextBoxColumn.DataPropertyName = "MON_PYM";
            this.mONPYMDataGridViewTextBoxColumn.HeaderText = "ردیف پیمان";
            this.mONPYMDataGridViewTextBoxColumn.Name = "mONPYMDataGridViewTextBoxColumn";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbComments);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbListNo);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.xYearTextBox);
            this.panel1.Controls.Add(this.xMonthTextBox);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.cmxTaxUnit);
            this.panel1.Controls.Add(label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1273, 85);
            this.panel1.TabIndex = 0;
            // 
            // tbComments
            // 
            this.tbComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbComments.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbComments.Location = new System.Drawing.Point(554, 46);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new System.Drawing.Size(302, 28);
            this.tbComments.TabIndex = 1000000129;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label3.Location = new System.Drawing.Point(862, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 22);
            this.label3.TabIndex = 1000000128;
            this.label3.Text = "شرح لیست:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label2.Location = new System.Drawing.Point(862, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 32);
            this.label2.TabIndex = 1000000127;
            this.label2.Text = "شماره لیست:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbListNo
            // 
            this.tbListNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbListNo.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbListNo.Location = new System.Drawing.Point(724, 11);
            this.tbListNo.Name = "tbListNo";
            this.tbListNo.Size = new System.Drawing.Size(132, 28);
            this.tbListNo.TabIndex = 1000000126;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label21.Location = new System.Drawing.Point(1123, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(145, 32);
            this.label21.TabIndex = 1000000113;
            this.label21.Text = "ماه:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xYearTextBox
            // 
            this.xYearTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xYearTextBox.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.xYearTextBox.Location = new System.Drawing.Point(982, 12);
            this.xYearTextBox.MaxLength = 23;
            this.xYearTextBox.Name = "xYearTextBox";
            this.xYearTextBox.ReadOnly = true;
            this.xYearTextBox.Size = new System.Drawing.Size(40, 28);
            this.xYearTextBox.TabIndex = 1000000114;
            this.xYearTextBox.Text = "0";
            // 
            // xMonthTextBox
            // 
            this.xMonthTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xMonthTextBox.AutoDropDown = false;
            this.xMonthTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.xMonthTextBox.DataSource = this.bsMonth;
            this.xMonthTextBox.DisplayMember = "xTitle";
            this.xMonthTextBox.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.xMonthTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xMonthTextBox.IntegralHeight = false;
            this.xMonthTextBox.Location = new System.Drawing.Point(1024, 11);
            this.xMonthTextBox.MaxLength = 23;
            this.xMonthTextBox.Name = "xMonthTextBox";
            this.xMonthTextBox.ReadOnly = false;
            this.xMonthTextBox.Size = new System.Drawing.Size(95, 28);
            this.xMonthTextBox.TabIndex = 1000000115;
            this.xMonthTextBox.ValueMember = "xIntValue";
            this.xMonthTextBox.WithEmptyRow = false;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.button2.Location = new System.Drawing.Point(12, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(78, 58);
            this.button2.TabIndex = 1000000125;
            this.button2.Text = "نمایش";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.toolTip1.SetToolTip(this.button2, "درج اطلاعات خروجی از دستگاه حضور و غیاب");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.button1.Location = new System.Drawing.Point(96, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(78, 58);
            this.button1.TabIndex = 1000000119;
            this.button1.Text = " خروجی بیمه";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.toolTip1.SetToolTip(this.button1, "درج اطلاعات خروجی از دستگاه حضور و غیاب");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmxTaxUnit
            // 
            this.cmxTaxUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxTaxUnit.AutoDropDown = false;
            this.cmxTaxUnit.BackColor = System.Drawing.SystemColors.Window;
            this.cmxTaxUnit.DataSource = this.bsBranch;
            this.cmxTaxUnit.DisplayMember = "xTitle";
            this.cmxTaxUnit.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxTaxUnit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxTaxUnit.FormattingEnabled = true;
            this.cmxTaxUnit.IntegralHeight = false;
            this.cmxTaxUnit.Location = new System.Drawing.Point(982, 46);
            this.cmxTaxUnit.Name = "cmxTaxUnit";
            this.cmxTaxUnit.ReadOnly = false;
            this.cmxTaxUnit.Size = new System.Drawing.Size(137, 28);
            this.cmxTaxUnit.TabIndex = 1000000124;
            this.cmxTaxUnit.ValueMember = "x_";
            this.cmxTaxUnit.WithEmptyRow = false;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "New item selection";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.miniToolStrip.AddNewItem = null;
            this.miniToolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.miniToolStrip.AskBeforeSave = true;
            this.miniToolStrip.AutoSaveAndInsertNewRowOnLastRow = false;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.btnInsertIsClickedNow = false;
            this.miniToolStrip.BtnPading = 0;
            this.miniToolStrip.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.ImageAndText;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.CanUser = canUser2;
            this.miniToolStrip.CheckBeforeArticlePermission = false;
            this.miniToolStrip.CheckDeleteLastArticle = null;
            this.miniToolStrip.CountItem = null;
            this.miniToolStrip.CountItemFormat = " از ";
            this.miniToolStrip.DeleteItem = null;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.ds = this.dsSalaryPro;
            this.miniToolStrip.Editable = false;
            this.miniToolStrip.EnableDelete = false;
            this.miniToolStrip.EnableEdit = false;
            this.miniToolStrip.EnableFirst = false;
            this.miniToolStrip.EnableInsert = false;
            this.miniToolStrip.EnableLast = false;
            this.miniToolStrip.EnableNext = false;
            this.miniToolStrip.EnableOnView = false;
            this.miniToolStrip.EnablePrevious = false;
            this.miniToolStrip.EnablePrint = true;
            this.miniToolStrip.EnableRefresh = false;
            this.miniToolStrip.EnableSave = false;
            this.miniToolStrip.ExportFilePath = null;
            this.miniToolStrip.ExportGridView = null;
            this.miniToolStrip.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.miniToolStrip.ExportRadGridView = null;
            this.miniToolStrip.FilterForExport = null;
            this.miniToolStrip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.miniToolStrip.GridViewIsReadOnly = false;
            this.miniToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.LableMessage = "";
            this.miniToolStrip.Location = new System.Drawing.Point(185, 5);
            this.miniToolStrip.MaintblName = null;
            this.miniToolStrip.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.miniToolStrip.MoveFirstItem = null;
            this.miniToolStrip.MoveLastItem = null;
            this.miniToolStrip.MoveNextItem = null;
            this.miniToolStrip.MovePreviousItem = null;
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.NotWorkInGrid = false;
            this.miniToolStrip.PositionItem = null;
            this.miniToolStrip.RecordFarsi = "رکورد";
            this.miniToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.miniToolStrip.SelectPrintKey = null;
            this.miniToolStrip.ShowCount = false;
            this.miniToolStrip.ShowDelete = false;
            this.miniToolStrip.ShowEdit = false;
            this.miniToolStrip.ShowInsert = false;
            this.miniToolStrip.ShowIObuttons = Lib.vshNavigator.ShowIOKind.Export;
            this.miniToolStrip.ShowNavigationButtons = false;
            this.miniToolStrip.ShowPrint = true;
            this.miniToolStrip.ShowRefresh = true;
            this.miniToolStrip.ShowRepeat = false;
            this.miniToolStrip.ShowSave = false;
            this.miniToolStrip.ShowSearch = false;
            this.miniToolStrip.Size = new System.Drawing.Size(1273, 10);
            this.miniToolStrip.Sort = "";
            this.miniToolStrip.State = Lib.vshNavigator.NavigatorState.View;
            this.miniToolStrip.TabIndex = 1000000129;
            this.miniToolStrip.Text = "bindingNavigator1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgWORK, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgDSK, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 158F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1279, 582);
            this.tableLayoutPanel1.TabIndex = 1000000127;
            // 
            // dSWIDDataGridViewTextBoxColumn
            // 
            this.dSWIDDataGridViewTextBoxColumn.DataPropertyName = "DSW_ID";
            this.dSWIDDataGridViewTextBoxColumn.HeaderText = "کد کارگاه";
            this.dSWIDDataGridViewTextBoxColumn.Name = "dSWIDDataGridViewTextBoxColumn";
            // 
            // dSWYYDataGridViewTextBoxColumn
            // 
            this.dSWYYDataGridViewTextBoxColumn.DataPropertyName = "DSW_YY";
            this.dSWYYDataGridViewTextBoxColumn.HeaderText = "سال عملکرد";
            this.dSWYYDataGridViewTextBoxColumn.Name = "dSWYYDataGridViewTextBoxColumn";
            this.dSWYYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSWMMDataGridViewTextBoxColumn
            // 
            this.dSWMMDataGridViewTextBoxColumn.DataPropertyName = "DSW_MM";
            this.dSWMMDataGridViewTextBoxColumn.HeaderText = "ماه عملکرد";
            this.dSWMMDataGridViewTextBoxColumn.Name = "dSWMMDataGridViewTextBoxColumn";
            this.dSWMMDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSWLISTNODataGridViewTextBoxColumn
            // 
            this.dSWLISTNODataGridViewTextBoxColumn.DataPropertyName = "DSW_LISTNO";
            this.dSWLISTNODataGridViewTextBoxColumn.HeaderText = "شماره لیست";
            this.dSWLISTNODataGridViewTextBoxColumn.Name = "dSWLISTNODataGridViewTextBoxColumn";
            this.dSWLISTNODataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSWID1DataGridViewTextBoxColumn
            // 
            this.dSWID1DataGridViewTextBoxColumn.DataPropertyName = "DSW_ID1";
            this.dSWID1DataGridViewTextBoxColumn.HeaderText = "شماره بیمه";
            this.dSWID1DataGridViewTextBoxColumn.Name = "dSWID1DataGridViewTextBoxColumn";
            // 
            // dSWFNAMEDataGridViewTextBoxColumn
            // 
            this.dSWFNAMEDataGridViewTextBoxColumn.DataPropertyName = "DSW_FNAME";
            this.dSWFNAMEDataGridViewTextBoxColumn.HeaderText = "نام";
            this.dSWFNAMEDataGridViewTextBoxColumn.Name = "dSWFNAMEDataGridViewTextBoxColumn";
            // 
            // dSWLNAMEDataGridViewTextBoxColumn
            // 
            this.dSWLNAMEDataGridViewTextBoxColumn.DataPropertyName = "DSW_LNAME";
            this.dSWLNAMEDataGridViewTextBoxColumn.HeaderText = "نام خانوادگی";
            this.dSWLNAMEDataGridViewTextBoxColumn.Name = "dSWLNAMEDataGridViewTextBoxColumn";
            // 
            // dSWDNAMEDataGridViewTextBoxColumn
            // 
            this.dSWDNAMEDataGridViewTextBoxColumn.DataPropertyName = "DSW_DNAME";
            this.dSWDNAMEDataGridViewTextBoxColumn.HeaderText = "نام پدر";
            this.dSWDNAMEDataGridViewTextBoxColumn.Name = "dSWDNAMEDataGridViewTextBoxColumn";
            // 
            // dSWIDNODataGridViewTextBoxColumn
            // 
            this.dSWIDNODataGridViewTextBoxColumn.DataPropertyName = "DSW_IDNO";
            this.dSWIDNODataGridViewTextBoxColumn.HeaderText = "شماره شناسنامه";
            this.dSWIDNODataGridViewTextBoxColumn.Name = "dSWIDNODataGridViewTextBoxColumn";
            // 
            // dSWIDPLCDataGridViewTextBoxColumn
            // 
            this.dSWIDPLCDataGridViewTextBoxColumn.DataPropertyName = "DSW_IDPLC";
            this.dSWIDPLCDataGridViewTextBoxColumn.HeaderText = "محل صدور";
            this.dSWIDPLCDataGridViewTextBoxColumn.Name = "dSWIDPLCDataGridViewTextBoxColumn";
            // 
            // dSWIDATEDataGridViewTextBoxColumn
            // 
            this.dSWIDATEDataGridViewTextBoxColumn.DataPropertyName = "DSW_IDATE";
            this.dSWIDATEDataGridViewTextBoxColumn.HeaderText = "تاریخ صدور";
            this.dSWIDATEDataGridViewTextBoxColumn.Name = "dSWIDATEDataGridViewTextBoxColumn";
            // 
            // dSWBDATEDataGridViewTextBoxColumn
            // 
            this.dSWBDATEDataGridViewTextBoxColumn.DataPropertyName = "DSW_BDATE";
            this.dSWBDATEDataGridViewTextBoxColumn.HeaderText = "تاریخ تولد";
            this.dSWBDATEDataGridViewTextBoxColumn.Name = "dSWBDATEDataGridViewTextBoxColumn";
            // 
            // dSWSEXDataGridViewTextBoxColumn
            // 
            this.dSWSEXDataGridViewTextBoxColumn.DataPropertyName = "DSW_SEX";
            this.dSWSEXDataGridViewTextBoxColumn.HeaderText = "جنسیت";
            this.dSWSEXDataGridViewTextBoxColumn.Name = "dSWSEXDataGridViewTextBoxColumn";
            this.dSWSEXDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dSWNATDataGridViewTextBoxColumn
            // 
            this.dSWNATDataGridViewTextBoxColumn.DataPropertyName = "DSW_NAT";
            this.dSWNATDataGridViewTextBoxColumn.HeaderText = "ملیت";
            this.dSWNATDataGridViewTextBoxColumn.Name = "dSWNATDataGridViewTextBoxColumn";
            // 
            // dSWOCPDataGridViewTextBoxColumn
            // 
            this.dSWOCPDataGridViewTextBoxColumn.DataPropertyName = "DSW_OCP";
            this.dSWOCPDataGridViewTextBoxColumn.HeaderText = "شغل";
            this.dSWOCPDataGridViewTextBoxColumn.Name = "dSWOCPDataGridViewTextBoxColumn";
            // 
            // dSWSDATEDataGridViewTextBoxColumn
            // 
            this.dSWSDATEDataGridViewTextBoxColumn.DataPropertyName = "DSW_SDATE";
            this.dSWSDATEDataGridViewTextBoxColumn.HeaderText = "تاریخ شروع به کار";
            this.dSWSDATEDataGridViewTextBoxColumn.Name = "dSWSDATEDataGridViewTextBoxColumn";
            // 
            // dSWEDATEDataGridViewTextBoxColumn
            // 
            this.dSWEDATEDataGridViewTextBoxColumn.DataPropertyName = "DSW_EDATE";
            this.dSWEDATEDataGridViewTextBoxColumn.HeaderText = "تاریخ ترک کار";
            this.dSWEDATEDataGridViewTextBoxColumn.Name = "dSWEDATEDataGridViewTextBoxColumn";
            // 
            // dSWDDDataGridViewTextBoxColumn
            // 
            this.dSWDDDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSWDDDataGridViewTextBoxColumn.DataPropertyName = "DSW_DD";
            this.dSWDDDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSWDDDataGridViewTextBoxColumn.HeaderText = "تعداد روزهای کارکرد";
            this.dSWDDDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSWDDDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSWDDDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSWDDDataGridViewTextBoxColumn.Name = "dSWDDDataGridViewTextBoxColumn";
            this.dSWDDDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSWDDDataGridViewTextBoxColumn.Show4User = true;
            this.dSWDDDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSWROOZDataGridViewTextBoxColumn
            // 
            this.dSWROOZDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSWROOZDataGridViewTextBoxColumn.DataPropertyName = "DSW_ROOZ";
            this.dSWROOZDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSWROOZDataGridViewTextBoxColumn.HeaderText = "دستمزد روزانه";
            this.dSWROOZDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSWROOZDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSWROOZDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSWROOZDataGridViewTextBoxColumn.Name = "dSWROOZDataGridViewTextBoxColumn";
            this.dSWROOZDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSWROOZDataGridViewTextBoxColumn.Show4User = true;
            this.dSWROOZDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSWMAHDataGridViewTextBoxColumn
            // 
            this.dSWMAHDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSWMAHDataGridViewTextBoxColumn.DataPropertyName = "DSW_MAH";
            this.dSWMAHDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSWMAHDataGridViewTextBoxColumn.HeaderText = "دستمزد ماهیانه";
            this.dSWMAHDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSWMAHDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSWMAHDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSWMAHDataGridViewTextBoxColumn.Name = "dSWMAHDataGridViewTextBoxColumn";
            this.dSWMAHDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSWMAHDataGridViewTextBoxColumn.Show4User = true;
            this.dSWMAHDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSWMAZDataGridViewTextBoxColumn
            // 
            this.dSWMAZDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSWMAZDataGridViewTextBoxColumn.DataPropertyName = "DSW_MAZ";
            this.dSWMAZDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSWMAZDataGridViewTextBoxColumn.HeaderText = "مزایای مشمول";
            this.dSWMAZDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSWMAZDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSWMAZDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSWMAZDataGridViewTextBoxColumn.Name = "dSWMAZDataGridViewTextBoxColumn";
            this.dSWMAZDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSWMAZDataGridViewTextBoxColumn.Show4User = true;
            this.dSWMAZDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSWMASHDataGridViewTextBoxColumn
            // 
            this.dSWMASHDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSWMASHDataGridViewTextBoxColumn.DataPropertyName = "DSW_MASH";
            this.dSWMASHDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSWMASHDataGridViewTextBoxColumn.HeaderText = "جمع دستمزد و مزایا مشمول";
            this.dSWMASHDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSWMASHDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSWMASHDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSWMASHDataGridViewTextBoxColumn.Name = "dSWMASHDataGridViewTextBoxColumn";
            this.dSWMASHDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSWMASHDataGridViewTextBoxColumn.Show4User = true;
            this.dSWMASHDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSWTOTLDataGridViewTextBoxColumn
            // 
            this.dSWTOTLDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSWTOTLDataGridViewTextBoxColumn.DataPropertyName = "DSW_TOTL";
            this.dSWTOTLDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSWTOTLDataGridViewTextBoxColumn.HeaderText = "جمع کل دستمزد و مزایا";
            this.dSWTOTLDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSWTOTLDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSWTOTLDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSWTOTLDataGridViewTextBoxColumn.Name = "dSWTOTLDataGridViewTextBoxColumn";
            this.dSWTOTLDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSWTOTLDataGridViewTextBoxColumn.Show4User = true;
            this.dSWTOTLDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSWBIMEDataGridViewTextBoxColumn
            // 
            this.dSWBIMEDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSWBIMEDataGridViewTextBoxColumn.DataPropertyName = "DSW_BIME";
            this.dSWBIMEDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSWBIMEDataGridViewTextBoxColumn.HeaderText = "حق بیمه";
            this.dSWBIMEDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSWBIMEDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSWBIMEDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSWBIMEDataGridViewTextBoxColumn.Name = "dSWBIMEDataGridViewTextBoxColumn";
            this.dSWBIMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSWBIMEDataGridViewTextBoxColumn.Show4User = true;
            this.dSWBIMEDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xDecPrice
            // 
            this.xDecPrice.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDecPrice.DataPropertyName = "xDecPrice";
            this.xDecPrice.GroupHeaderText = null;
            this.xDecPrice.HeaderText = "سایر کسورات";
            this.xDecPrice.IsBenefitPrice = false;
            this.xDecPrice.IsBuyPrice = false;
            this.xDecPrice.IsSellPrice = false;
            this.xDecPrice.Name = "xDecPrice";
            this.xDecPrice.ReadOnly = true;
            this.xDecPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDecPrice.Show4User = true;
            this.xDecPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xDecPrice.UseStarCaracter = false;
            // 
            // xPaidPrice
            // 
            this.xPaidPrice.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPaidPrice.DataPropertyName = "xPaidPrice";
            this.xPaidPrice.GroupHeaderText = null;
            this.xPaidPrice.HeaderText = "خالص پرداختنی";
            this.xPaidPrice.IsBenefitPrice = false;
            this.xPaidPrice.IsBuyPrice = false;
            this.xPaidPrice.IsSellPrice = false;
            this.xPaidPrice.Name = "xPaidPrice";
            this.xPaidPrice.ReadOnly = true;
            this.xPaidPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPaidPrice.Show4User = true;
            this.xPaidPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xPaidPrice.UseStarCaracter = false;
            // 
            // dSWPRATEDataGridViewTextBoxColumn
            // 
            this.dSWPRATEDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dSWPRATEDataGridViewTextBoxColumn.DataPropertyName = "DSW_PRATE";
            this.dSWPRATEDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.dSWPRATEDataGridViewTextBoxColumn.HeaderText = "نرخ پورسانتاژ";
            this.dSWPRATEDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.dSWPRATEDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.dSWPRATEDataGridViewTextBoxColumn.IsSellPrice = false;
            this.dSWPRATEDataGridViewTextBoxColumn.Name = "dSWPRATEDataGridViewTextBoxColumn";
            this.dSWPRATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dSWPRATEDataGridViewTextBoxColumn.Show4User = true;
            this.dSWPRATEDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // dSWJOBDataGridViewTextBoxColumn
            // 
            this.dSWJOBDataGridViewTextBoxColumn.DataPropertyName = "DSW_JOB";
            this.dSWJOBDataGridViewTextBoxColumn.HeaderText = "کد شغل";
            this.dSWJOBDataGridViewTextBoxColumn.Name = "dSWJOBDataGridViewTextBoxColumn";
            // 
            // pERNATCODDataGridViewTextBoxColumn
            // 
            this.pERNATCODDataGridViewTextBoxColumn.DataPropertyName = "PER_NATCOD";
            this.pERNATCODDataGridViewTextBoxColumn.HeaderText = "کد ملی";
            this.pERNATCODDataGridViewTextBoxColumn.Name = "pERNATCODDataGridViewTextBoxColumn";
            // 
            // frmSalaryExportInsuranceListDisk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(1279, 582);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmSalaryExportInsuranceListDisk";
            this.Text = "لیست دیسک بیمه";
            this.Load += new System.EventHandler(this.frmSalaryExportInsuranceListDisk_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.dsSalaryPro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDSKKAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDSKWOR)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWORK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDSK)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miniToolStrip)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Components.MslPrice tbSalaryDayPrice;
        private System.Windows.Forms.Label label8;
        private Components.MslPrice tbDutyPrice;
        private System.Windows.Forms.Label label1;
        private Components.MslPrice tbMarry;
        private Components.MslPrice xChildPriceTextBox;
        private Components.MslPrice xFoodPriceTextBox;
        private Components.MslPrice xHousingPriceTextBox;
        private Components.MslPrice tbBaseYears;
        private SalaryPro.dsSalaryPro dsSalaryPro;
        private System.Windows.Forms.BindingSource bsDSKKAR;
        private SalaryPro.dsSalaryProTableAdapters.spSalaryExportDSKKAR00TableAdapter spSalaryExportDSKKAR00TableAdapter;
        private System.Windows.Forms.BindingSource bsDSKWOR;
        private SalaryPro.dsSalaryProTableAdapters.spSalaryExportDSKWOR00TableAdapter spSalaryExportDSKWOR00TableAdapter;
        private System.Windows.Forms.BindingSource bsBranch;
        private SalaryPro.dsSalaryProTableAdapters.tSalaryBranchTableAdapter tSalaryBranchTableAdapter;
        private System.Windows.Forms.BindingSource bsMonth;
        private SalaryPro.dsSalaryProTableAdapters.tMonthTableAdapter tMonthTableAdapter;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panel2;
        private Lib.vshMultiFilterViewPro tbFilter;
        private Lib.vshNavigator vshNavigator1;
        private Components.vshDataGridView dgDSK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSKIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSKNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSKFARMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSKADRSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSKKINDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSKYYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSKMMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSKLISTNODataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSKDISCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSKNUMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSKTDDDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSKTROOZDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSKTMAHDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSKTMAZDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSKTMASHDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSKTTOTLDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSKTBIMEDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSKTKOSODataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSKBICDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSKRATEDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSKPRATEDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSKBIMHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mONPYMDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbComments;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbListNo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox xYearTextBox;
        private Components.vshComboBox xMonthTextBox;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private Components.vshComboBox cmxTaxUnit;
        private Components.vshDataGridView dgWORK;
        private Lib.vshNavigator miniToolStrip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWYYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWMMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWLISTNODataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWID1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWFNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWLNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWDNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWIDNODataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWIDPLCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWIDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWBDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWSEXDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWNATDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWOCPDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWSDATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWEDATEDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSWDDDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSWROOZDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSWMAHDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSWMAZDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSWMASHDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSWTOTLDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn dSWBIMEDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xDecPrice;
        private Components.MslDataGridViewPriceTextBoxColumn xPaidPrice;
        private Components.MslDataGridViewPriceTextBoxColumn dSWPRATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSWJOBDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pERNATCODDataGridViewTextBoxColumn;
        private System.Data.DataTable dtPeriod = new System.Data.DataTable();
    }
}
