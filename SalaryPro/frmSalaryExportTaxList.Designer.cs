namespace SalaryPro
{
    partial class frmSalaryExportTaxList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label4;
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            Lib.Permission.CanUser canUser2 = new Lib.Permission.CanUser();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsSalaryPro = new SalaryPro.dsSalaryPro();
            this.bsWP = new System.Windows.Forms.BindingSource(this.components);
            this.xMonthTextBox = new Components.vshComboBox(this.components);
            this.bsMonth = new System.Windows.Forms.BindingSource(this.components);
            this.xYearTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.cmxTaxUnit = new Components.vshComboBox(this.components);
            this.bsBranch = new System.Windows.Forms.BindingSource(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.dgWP = new Components.vshDataGridView();
            this.xPersonelDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xNationalityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xNationalCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xFamilyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xFatherNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xBirthDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xIDNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xIDRegLocationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMadrakDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xInsuranceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xInsuranceCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xTitleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xTaxOffStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xCountryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xCountryResidenceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xPostalCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xHomeAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xCategoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xPostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xEmploymentTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xEmploymentStartDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xEmploymentEndDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xExpiredDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbFile = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dgWH = new Components.vshDataGridView();
            this.xPersonelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xNationalCodeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xPayedTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xStatusLocationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xExeptionRuleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xCurrencyTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xExchangeRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMostamerIncDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xHousingFlagDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xHousingExpenseDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xVehicleFlagDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xVehicleExpenseDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xNonCashMostamerIncDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xPriceOfTroubleDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xResearchPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xAddPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xTravelExpenseDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xTravelPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xEfficiencyPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xRewardPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xRewardOfEndYearDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xEidPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xFinalRewardDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xEvictionDamageDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xRebuyServiceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xYearsPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xLeaveRemPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xInsurancePriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xOtherInsurancePriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xTotalIncDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.bsWH = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbFilter = new Lib.vshMultiFilterViewPro();
            this.vshNavigator2 = new Lib.vshNavigator();
            this.tpList = new System.Windows.Forms.TabPage();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.bsSalaryTax = new System.Windows.Forms.BindingSource(this.components);
            this.dgSalaryTax = new Components.DataGridViewMrg();
            this.xDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xPersonelNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xPersonelNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMostamerIncDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xGhMostamerIncDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xEidPriceDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xLeaveRemPriceDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xIncInMonthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xYearIncDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xAllMostamerIncDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xAllGhMostamerIncDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xAllEidPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xAllIncInMonthDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xAllYearIncDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xYearTaxDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xTaxPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.tbListSummery = new System.Windows.Forms.TabPage();
            this.spSalaryExportDSKKAR00TableAdapter = new SalaryPro.dsSalaryProTableAdapters.spSalaryExportDSKKAR00TableAdapter();
            this.spSalaryExportDSKWOR00TableAdapter = new SalaryPro.dsSalaryProTableAdapters.spSalaryExportDSKWOR00TableAdapter();
            this.tSalaryBranchTableAdapter = new SalaryPro.dsSalaryProTableAdapters.tSalaryBranchTableAdapter();
            this.tMonthTableAdapter = new SalaryPro.dsSalaryProTableAdapters.tMonthTableAdapter();
            this.spSalaryExportWHTableAdapter = new SalaryPro.dsSalaryProTableAdapters.spSalaryExportWHTableAdapter();
            this.spSalaryExportWPTableAdapter = new SalaryPro.dsSalaryProTableAdapters.spSalaryExportWPTableAdapter();
            this.spSalaryExportTaxTableAdapter = new SalaryPro.dsSalaryProTableAdapters.spSalaryExportTaxTableAdapter();
            label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dsSalaryPro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWP)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbFile.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWH)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator2)).BeginInit();
            this.tpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSalaryTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalaryTax)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label4.Font = new System.Drawing.Font("B Yekan", 10F);
            label4.Location = new System.Drawing.Point(1164, 49);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(100, 21);
            label4.TabIndex = 1000000123;
            label4.Text = "واحد مالیاتی:";
            // 
            // dsSalaryPro
            // 
            this.dsSalaryPro.DataSetName = "dsSalaryPro1";
            this.dsSalaryPro.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsWP
            // 
            this.bsWP.DataMember = "spSalaryExportWP";
            this.bsWP.DataSource = this.dsSalaryPro;
            this.bsWP.Filter = " 1=1 ";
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
            this.xMonthTextBox.Location = new System.Drawing.Point(1062, 11);
            this.xMonthTextBox.MaxLength = 23;
            this.xMonthTextBox.Name = "xMonthTextBox";
            this.xMonthTextBox.ReadOnly = false;
            this.xMonthTextBox.Size = new System.Drawing.Size(96, 28);
            this.xMonthTextBox.TabIndex = 1000000115;
            this.xMonthTextBox.ValueMember = "xIntValue";
            this.xMonthTextBox.WithEmptyRow = false;
            // 
            // bsMonth
            // 
            this.bsMonth.DataMember = "tMonth";
            this.bsMonth.DataSource = this.dsSalaryPro;
            // 
            // xYearTextBox
            // 
            this.xYearTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xYearTextBox.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.xYearTextBox.Location = new System.Drawing.Point(994, 12);
            this.xYearTextBox.MaxLength = 23;
            this.xYearTextBox.Name = "xYearTextBox";
            this.xYearTextBox.ReadOnly = true;
            this.xYearTextBox.Size = new System.Drawing.Size(67, 28);
            this.xYearTextBox.TabIndex = 1000000114;
            this.xYearTextBox.Text = "0";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label21.Location = new System.Drawing.Point(1164, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(106, 32);
            this.label21.TabIndex = 1000000113;
            this.label21.Text = "ماه:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.button1.Location = new System.Drawing.Point(91, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(102, 56);
            this.button1.TabIndex = 1000000119;
            this.button1.Text = " ایجاد  فایلها";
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
            this.cmxTaxUnit.Location = new System.Drawing.Point(994, 46);
            this.cmxTaxUnit.Name = "cmxTaxUnit";
            this.cmxTaxUnit.ReadOnly = false;
            this.cmxTaxUnit.Size = new System.Drawing.Size(164, 28);
            this.cmxTaxUnit.TabIndex = 1000000124;
            this.cmxTaxUnit.ValueMember = "x_";
            this.cmxTaxUnit.WithEmptyRow = false;
            // 
            // bsBranch
            // 
            this.bsBranch.DataMember = "tSalaryBranch";
            this.bsBranch.DataSource = this.dsSalaryPro;
            this.bsBranch.Filter = "xKind = 2";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.button2.Location = new System.Drawing.Point(7, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(78, 58);
            this.button2.TabIndex = 1000000125;
            this.button2.Text = "نمایش";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.toolTip1.SetToolTip(this.button2, "درج اطلاعات خروجی از دستگاه حضور و غیاب");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // dgWP
            // 
            this.dgWP.AllowUserToAddRows = false;
            this.dgWP.AllowUserToDeleteRows = false;
            this.dgWP.AutoGenerateColumns = false;
            this.dgWP.AutoNavigateToNextControlOnLastRow = false;
            this.dgWP.AutoSizeHeight = false;
            this.dgWP.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgWP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xPersonelDataGridViewTextBoxColumn1,
            this.xNationalityDataGridViewTextBoxColumn,
            this.xNationalCodeDataGridViewTextBoxColumn,
            this.xNameDataGridViewTextBoxColumn,
            this.xFamilyDataGridViewTextBoxColumn,
            this.xFatherNameDataGridViewTextBoxColumn,
            this.xBirthDateDataGridViewTextBoxColumn,
            this.xIDNoDataGridViewTextBoxColumn,
            this.xIDRegLocationDataGridViewTextBoxColumn,
            this.xMadrakDataGridViewTextBoxColumn,
            this.xInsuranceDataGridViewTextBoxColumn,
            this.xInsuranceCodeDataGridViewTextBoxColumn,
            this.xTitleDataGridViewTextBoxColumn,
            this.xTaxOffStatusDataGridViewTextBoxColumn,
            this.xCountryDataGridViewTextBoxColumn,
            this.xCountryResidenceDataGridViewTextBoxColumn,
            this.xPostalCodeDataGridViewTextBoxColumn,
            this.xHomeAddressDataGridViewTextBoxColumn,
            this.xCategoryDataGridViewTextBoxColumn,
            this.xPostDataGridViewTextBoxColumn,
            this.xEmploymentTypeDataGridViewTextBoxColumn,
            this.xEmploymentStartDateDataGridViewTextBoxColumn,
            this.xEmploymentEndDateDataGridViewTextBoxColumn,
            this.xExpiredDateDataGridViewTextBoxColumn});
            this.dgWP.DataSource = this.bsWP;
            this.dgWP.DeSelectAfterLostFocus = false;
            this.dgWP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgWP.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgWP.Location = new System.Drawing.Point(3, 3);
            this.dgWP.Name = "dgWP";
            this.dgWP.NextControl = null;
            this.dgWP.PerControl = null;
            this.dgWP.RowHeadersWidth = 40;
            this.dgWP.RowTemplate.Height = 26;
            this.dgWP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWP.Size = new System.Drawing.Size(1253, 214);
            this.dgWP.TabIndex = 1000000126;
            // 
            // xPersonelDataGridViewTextBoxColumn1
            // 
            this.xPersonelDataGridViewTextBoxColumn1.DataPropertyName = "xPersonel_";
            this.xPersonelDataGridViewTextBoxColumn1.HeaderText = "xPersonel_";
            this.xPersonelDataGridViewTextBoxColumn1.Name = "xPersonelDataGridViewTextBoxColumn1";
            this.xPersonelDataGridViewTextBoxColumn1.Visible = false;
            // 
            // xNationalityDataGridViewTextBoxColumn
            // 
            this.xNationalityDataGridViewTextBoxColumn.DataPropertyName = "xNationality";
            this.xNationalityDataGridViewTextBoxColumn.HeaderText = "ملیت";
            this.xNationalityDataGridViewTextBoxColumn.Name = "xNationalityDataGridViewTextBoxColumn";
            this.xNationalityDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xNationalCodeDataGridViewTextBoxColumn
            // 
            this.xNationalCodeDataGridViewTextBoxColumn.DataPropertyName = "xNationalCode";
            this.xNationalCodeDataGridViewTextBoxColumn.HeaderText = "کد ملی";
            this.xNationalCodeDataGridViewTextBoxColumn.Name = "xNationalCodeDataGridViewTextBoxColumn";
            // 
            // xNameDataGridViewTextBoxColumn
            // 
            this.xNameDataGridViewTextBoxColumn.DataPropertyName = "xName";
            this.xNameDataGridViewTextBoxColumn.HeaderText = "نام";
            this.xNameDataGridViewTextBoxColumn.Name = "xNameDataGridViewTextBoxColumn";
            // 
            // xFamilyDataGridViewTextBoxColumn
            // 
            this.xFamilyDataGridViewTextBoxColumn.DataPropertyName = "xFamily";
            this.xFamilyDataGridViewTextBoxColumn.HeaderText = "نام خانوادگی";
            this.xFamilyDataGridViewTextBoxColumn.Name = "xFamilyDataGridViewTextBoxColumn";
            // 
            // xFatherNameDataGridViewTextBoxColumn
            // 
            this.xFatherNameDataGridViewTextBoxColumn.DataPropertyName = "xFatherName";
            this.xFatherNameDataGridViewTextBoxColumn.HeaderText = "نام پدر";
            this.xFatherNameDataGridViewTextBoxColumn.Name = "xFatherNameDataGridViewTextBoxColumn";
            // 
            // xBirthDateDataGridViewTextBoxColumn
            // 
            this.xBirthDateDataGridViewTextBoxColumn.DataPropertyName = "xBirthDate";
            this.xBirthDateDataGridViewTextBoxColumn.HeaderText = "تاریخ تولد";
            this.xBirthDateDataGridViewTextBoxColumn.Name = "xBirthDateDataGridViewTextBoxColumn";
            this.xBirthDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xIDNoDataGridViewTextBoxColumn
            // 
            this.xIDNoDataGridViewTextBoxColumn.DataPropertyName = "xIDNo";
            this.xIDNoDataGridViewTextBoxColumn.HeaderText = "شماره شناسنامه";
            this.xIDNoDataGridViewTextBoxColumn.Name = "xIDNoDataGridViewTextBoxColumn";
            // 
            // xIDRegLocationDataGridViewTextBoxColumn
            // 
            this.xIDRegLocationDataGridViewTextBoxColumn.DataPropertyName = "xIDRegLocation";
            this.xIDRegLocationDataGridViewTextBoxColumn.HeaderText = "محل تولد";
            this.xIDRegLocationDataGridViewTextBoxColumn.Name = "xIDRegLocationDataGridViewTextBoxColumn";
            // 
            // xMadrakDataGridViewTextBoxColumn
            // 
            this.xMadrakDataGridViewTextBoxColumn.DataPropertyName = "xMadrak_";
            this.xMadrakDataGridViewTextBoxColumn.HeaderText = "مدرک";
            this.xMadrakDataGridViewTextBoxColumn.Name = "xMadrakDataGridViewTextBoxColumn";
            // 
            // xInsuranceDataGridViewTextBoxColumn
            // 
            this.xInsuranceDataGridViewTextBoxColumn.DataPropertyName = "xInsurance_";
            this.xInsuranceDataGridViewTextBoxColumn.HeaderText = "نوع بیمه";
            this.xInsuranceDataGridViewTextBoxColumn.Name = "xInsuranceDataGridViewTextBoxColumn";
            // 
            // xInsuranceCodeDataGridViewTextBoxColumn
            // 
            this.xInsuranceCodeDataGridViewTextBoxColumn.DataPropertyName = "xInsuranceCode";
            this.xInsuranceCodeDataGridViewTextBoxColumn.HeaderText = "شماره بیمه";
            this.xInsuranceCodeDataGridViewTextBoxColumn.Name = "xInsuranceCodeDataGridViewTextBoxColumn";
            // 
            // xTitleDataGridViewTextBoxColumn
            // 
            this.xTitleDataGridViewTextBoxColumn.DataPropertyName = "xTitle";
            this.xTitleDataGridViewTextBoxColumn.HeaderText = "نام بیمه";
            this.xTitleDataGridViewTextBoxColumn.Name = "xTitleDataGridViewTextBoxColumn";
            // 
            // xTaxOffStatusDataGridViewTextBoxColumn
            // 
            this.xTaxOffStatusDataGridViewTextBoxColumn.DataPropertyName = "xTaxOffStatus";
            this.xTaxOffStatusDataGridViewTextBoxColumn.HeaderText = "معافیت";
            this.xTaxOffStatusDataGridViewTextBoxColumn.Name = "xTaxOffStatusDataGridViewTextBoxColumn";
            this.xTaxOffStatusDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xCountryDataGridViewTextBoxColumn
            // 
            this.xCountryDataGridViewTextBoxColumn.DataPropertyName = "xCountry";
            this.xCountryDataGridViewTextBoxColumn.HeaderText = "کشور";
            this.xCountryDataGridViewTextBoxColumn.Name = "xCountryDataGridViewTextBoxColumn";
            this.xCountryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xCountryResidenceDataGridViewTextBoxColumn
            // 
            this.xCountryResidenceDataGridViewTextBoxColumn.DataPropertyName = "xCountryResidence";
            this.xCountryResidenceDataGridViewTextBoxColumn.HeaderText = "کشور محل سکونت";
            this.xCountryResidenceDataGridViewTextBoxColumn.Name = "xCountryResidenceDataGridViewTextBoxColumn";
            this.xCountryResidenceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xPostalCodeDataGridViewTextBoxColumn
            // 
            this.xPostalCodeDataGridViewTextBoxColumn.DataPropertyName = "xPostalCode";
            this.xPostalCodeDataGridViewTextBoxColumn.HeaderText = "کد پستی";
            this.xPostalCodeDataGridViewTextBoxColumn.Name = "xPostalCodeDataGridViewTextBoxColumn";
            // 
            // xHomeAddressDataGridViewTextBoxColumn
            // 
            this.xHomeAddressDataGridViewTextBoxColumn.DataPropertyName = "xHomeAddress";
            this.xHomeAddressDataGridViewTextBoxColumn.HeaderText = "آدرس";
            this.xHomeAddressDataGridViewTextBoxColumn.Name = "xHomeAddressDataGridViewTextBoxColumn";
            // 
            // xCategoryDataGridViewTextBoxColumn
            // 
            this.xCategoryDataGridViewTextBoxColumn.DataPropertyName = "xCategory_";
            this.xCategoryDataGridViewTextBoxColumn.HeaderText = "رسته";
            this.xCategoryDataGridViewTextBoxColumn.Name = "xCategoryDataGridViewTextBoxColumn";
            this.xCategoryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xPostDataGridViewTextBoxColumn
            // 
            this.xPostDataGridViewTextBoxColumn.DataPropertyName = "xPost";
            this.xPostDataGridViewTextBoxColumn.HeaderText = "سمت";
            this.xPostDataGridViewTextBoxColumn.Name = "xPostDataGridViewTextBoxColumn";
            // 
            // xEmploymentTypeDataGridViewTextBoxColumn
            // 
            this.xEmploymentTypeDataGridViewTextBoxColumn.DataPropertyName = "xEmploymentType_";
            this.xEmploymentTypeDataGridViewTextBoxColumn.HeaderText = "نوع استخدام";
            this.xEmploymentTypeDataGridViewTextBoxColumn.Name = "xEmploymentTypeDataGridViewTextBoxColumn";
            // 
            // xEmploymentStartDateDataGridViewTextBoxColumn
            // 
            this.xEmploymentStartDateDataGridViewTextBoxColumn.DataPropertyName = "xEmploymentStartDate";
            this.xEmploymentStartDateDataGridViewTextBoxColumn.HeaderText = "تاریخ استخدام";
            this.xEmploymentStartDateDataGridViewTextBoxColumn.Name = "xEmploymentStartDateDataGridViewTextBoxColumn";
            this.xEmploymentStartDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xEmploymentEndDateDataGridViewTextBoxColumn
            // 
            this.xEmploymentEndDateDataGridViewTextBoxColumn.DataPropertyName = "xEmploymentEndDate";
            this.xEmploymentEndDateDataGridViewTextBoxColumn.HeaderText = "تاریخ پایان کار";
            this.xEmploymentEndDateDataGridViewTextBoxColumn.Name = "xEmploymentEndDateDataGridViewTextBoxColumn";
            this.xEmploymentEndDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xExpiredDateDataGridViewTextBoxColumn
            // 
            this.xExpiredDateDataGridViewTextBoxColumn.DataPropertyName = "xExpiredDate";
            this.xExpiredDateDataGridViewTextBoxColumn.HeaderText = "تاریخ بازنشستگی";
            this.xExpiredDateDataGridViewTextBoxColumn.Name = "xExpiredDateDataGridViewTextBoxColumn";
            this.xExpiredDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 93.7751F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1279, 582);
            this.tableLayoutPanel1.TabIndex = 1000000127;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.xYearTextBox);
            this.panel1.Controls.Add(this.xMonthTextBox);
            this.panel1.Controls.Add(label4);
            this.panel1.Controls.Add(this.cmxTaxUnit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1273, 78);
            this.panel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Location = new System.Drawing.Point(433, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(407, 58);
            this.groupBox2.TabIndex = 1000000130;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نوع خروجی";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(21, 25);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(130, 25);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "لیست خلاصه مالیات";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(297, 25);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(87, 25);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "فایل مالیات";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(182, 25);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(95, 25);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "لیست مالیات";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tbFile);
            this.tabControl1.Controls.Add(this.tpList);
            this.tabControl1.Controls.Add(this.tbListSummery);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tabControl1.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl1.Location = new System.Drawing.Point(3, 87);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1273, 492);
            this.tabControl1.TabIndex = 1;
            // 
            // tbFile
            // 
            this.tbFile.Controls.Add(this.tableLayoutPanel2);
            this.tbFile.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tbFile.Location = new System.Drawing.Point(4, 5);
            this.tbFile.Name = "tbFile";
            this.tbFile.Padding = new System.Windows.Forms.Padding(3);
            this.tbFile.Size = new System.Drawing.Size(1265, 483);
            this.tbFile.TabIndex = 0;
            this.tbFile.Text = "فایل مالیات";
            this.tbFile.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dgWH, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.dgWP, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1259, 477);
            this.tableLayoutPanel2.TabIndex = 1000000130;
            // 
            // dgWH
            // 
            this.dgWH.AllowUserToAddRows = false;
            this.dgWH.AllowUserToDeleteRows = false;
            this.dgWH.AutoGenerateColumns = false;
            this.dgWH.AutoNavigateToNextControlOnLastRow = false;
            this.dgWH.AutoSizeHeight = false;
            this.dgWH.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgWH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWH.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xPersonelDataGridViewTextBoxColumn,
            this.xNationalCodeDataGridViewTextBoxColumn1,
            this.xPayedTypeDataGridViewTextBoxColumn,
            this.xStatusLocationDataGridViewTextBoxColumn,
            this.xExeptionRuleDataGridViewTextBoxColumn,
            this.xCurrencyTypeDataGridViewTextBoxColumn,
            this.xExchangeRateDataGridViewTextBoxColumn,
            this.xMostamerIncDataGridViewTextBoxColumn,
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn,
            this.xHousingFlagDataGridViewTextBoxColumn,
            this.xHousingExpenseDataGridViewTextBoxColumn,
            this.xVehicleFlagDataGridViewTextBoxColumn,
            this.xVehicleExpenseDataGridViewTextBoxColumn,
            this.xNonCashMostamerIncDataGridViewTextBoxColumn,
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn,
            this.xPriceOfTroubleDataGridViewTextBoxColumn,
            this.xResearchPriceDataGridViewTextBoxColumn,
            this.xAddPriceDataGridViewTextBoxColumn,
            this.xTravelExpenseDataGridViewTextBoxColumn,
            this.xTravelPriceDataGridViewTextBoxColumn,
            this.xEfficiencyPriceDataGridViewTextBoxColumn,
            this.xRewardPriceDataGridViewTextBoxColumn,
            this.xRewardOfEndYearDataGridViewTextBoxColumn,
            this.xEidPriceDataGridViewTextBoxColumn,
            this.xFinalRewardDataGridViewTextBoxColumn,
            this.xEvictionDamageDataGridViewTextBoxColumn,
            this.xRebuyServiceDataGridViewTextBoxColumn,
            this.xYearsPriceDataGridViewTextBoxColumn,
            this.xLeaveRemPriceDataGridViewTextBoxColumn,
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn,
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn,
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn,
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn,
            this.xInsurancePriceDataGridViewTextBoxColumn,
            this.xOtherInsurancePriceDataGridViewTextBoxColumn,
            this.xTotalIncDataGridViewTextBoxColumn});
            this.dgWH.DataSource = this.bsWH;
            this.dgWH.DeSelectAfterLostFocus = false;
            this.dgWH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWH.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgWH.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgWH.Location = new System.Drawing.Point(3, 223);
            this.dgWH.Name = "dgWH";
            this.dgWH.NextControl = null;
            this.dgWH.PerControl = null;
            this.dgWH.RowHeadersWidth = 40;
            this.dgWH.RowTemplate.Height = 26;
            this.dgWH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWH.Size = new System.Drawing.Size(1253, 214);
            this.dgWH.TabIndex = 1000000127;
            // 
            // xPersonelDataGridViewTextBoxColumn
            // 
            this.xPersonelDataGridViewTextBoxColumn.DataPropertyName = "xPersonel_";
            this.xPersonelDataGridViewTextBoxColumn.HeaderText = "xPersonel_";
            this.xPersonelDataGridViewTextBoxColumn.Name = "xPersonelDataGridViewTextBoxColumn";
            this.xPersonelDataGridViewTextBoxColumn.Visible = false;
            // 
            // xNationalCodeDataGridViewTextBoxColumn1
            // 
            this.xNationalCodeDataGridViewTextBoxColumn1.DataPropertyName = "xNationalCode";
            this.xNationalCodeDataGridViewTextBoxColumn1.HeaderText = "شماره ملی";
            this.xNationalCodeDataGridViewTextBoxColumn1.Name = "xNationalCodeDataGridViewTextBoxColumn1";
            // 
            // xPayedTypeDataGridViewTextBoxColumn
            // 
            this.xPayedTypeDataGridViewTextBoxColumn.DataPropertyName = "xPayedType";
            this.xPayedTypeDataGridViewTextBoxColumn.HeaderText = "نحوه پرداخت";
            this.xPayedTypeDataGridViewTextBoxColumn.Name = "xPayedTypeDataGridViewTextBoxColumn";
            this.xPayedTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xStatusLocationDataGridViewTextBoxColumn
            // 
            this.xStatusLocationDataGridViewTextBoxColumn.DataPropertyName = "xStatusLocation";
            this.xStatusLocationDataGridViewTextBoxColumn.HeaderText = "وضعیت محل کار";
            this.xStatusLocationDataGridViewTextBoxColumn.Name = "xStatusLocationDataGridViewTextBoxColumn";
            this.xStatusLocationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xExeptionRuleDataGridViewTextBoxColumn
            // 
            this.xExeptionRuleDataGridViewTextBoxColumn.DataPropertyName = "xExeptionRule";
            this.xExeptionRuleDataGridViewTextBoxColumn.HeaderText = "استثنائات قانون بودجه";
            this.xExeptionRuleDataGridViewTextBoxColumn.Name = "xExeptionRuleDataGridViewTextBoxColumn";
            this.xExeptionRuleDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xCurrencyTypeDataGridViewTextBoxColumn
            // 
            this.xCurrencyTypeDataGridViewTextBoxColumn.DataPropertyName = "xCurrencyType";
            this.xCurrencyTypeDataGridViewTextBoxColumn.HeaderText = "نوع ارز";
            this.xCurrencyTypeDataGridViewTextBoxColumn.Name = "xCurrencyTypeDataGridViewTextBoxColumn";
            this.xCurrencyTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xExchangeRateDataGridViewTextBoxColumn
            // 
            this.xExchangeRateDataGridViewTextBoxColumn.DataPropertyName = "xExchangeRate";
            this.xExchangeRateDataGridViewTextBoxColumn.HeaderText = "نرخ تسعیر ارز";
            this.xExchangeRateDataGridViewTextBoxColumn.Name = "xExchangeRateDataGridViewTextBoxColumn";
            this.xExchangeRateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xMostamerIncDataGridViewTextBoxColumn
            // 
            this.xMostamerIncDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xMostamerIncDataGridViewTextBoxColumn.DataPropertyName = "xMostamerInc";
            this.xMostamerIncDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xMostamerIncDataGridViewTextBoxColumn.HeaderText = "مستمر نقدی";
            this.xMostamerIncDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xMostamerIncDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xMostamerIncDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xMostamerIncDataGridViewTextBoxColumn.Name = "xMostamerIncDataGridViewTextBoxColumn";
            this.xMostamerIncDataGridViewTextBoxColumn.ReadOnly = true;
            this.xMostamerIncDataGridViewTextBoxColumn.Show4User = true;
            this.xMostamerIncDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xMostamerMoavaghIncDataGridViewTextBoxColumn
            // 
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn.DataPropertyName = "xMostamerMoavaghInc";
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn.HeaderText = "مستمر نقدی معوق";
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn.Name = "xMostamerMoavaghIncDataGridViewTextBoxColumn";
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn.ReadOnly = true;
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn.Show4User = true;
            this.xMostamerMoavaghIncDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xHousingFlagDataGridViewTextBoxColumn
            // 
            this.xHousingFlagDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xHousingFlagDataGridViewTextBoxColumn.DataPropertyName = "xHousingFlag";
            this.xHousingFlagDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xHousingFlagDataGridViewTextBoxColumn.HeaderText = "مسکن";
            this.xHousingFlagDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xHousingFlagDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xHousingFlagDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xHousingFlagDataGridViewTextBoxColumn.Name = "xHousingFlagDataGridViewTextBoxColumn";
            this.xHousingFlagDataGridViewTextBoxColumn.ReadOnly = true;
            this.xHousingFlagDataGridViewTextBoxColumn.Show4User = true;
            this.xHousingFlagDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xHousingExpenseDataGridViewTextBoxColumn
            // 
            this.xHousingExpenseDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xHousingExpenseDataGridViewTextBoxColumn.DataPropertyName = "xHousingExpense";
            this.xHousingExpenseDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xHousingExpenseDataGridViewTextBoxColumn.HeaderText = "هزینه مسکن کسر شده";
            this.xHousingExpenseDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xHousingExpenseDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xHousingExpenseDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xHousingExpenseDataGridViewTextBoxColumn.Name = "xHousingExpenseDataGridViewTextBoxColumn";
            this.xHousingExpenseDataGridViewTextBoxColumn.ReadOnly = true;
            this.xHousingExpenseDataGridViewTextBoxColumn.Show4User = true;
            this.xHousingExpenseDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xVehicleFlagDataGridViewTextBoxColumn
            // 
            this.xVehicleFlagDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xVehicleFlagDataGridViewTextBoxColumn.DataPropertyName = "xVehicleFlag";
            this.xVehicleFlagDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xVehicleFlagDataGridViewTextBoxColumn.HeaderText = "اتومبیل اختصاصی";
            this.xVehicleFlagDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xVehicleFlagDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xVehicleFlagDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xVehicleFlagDataGridViewTextBoxColumn.Name = "xVehicleFlagDataGridViewTextBoxColumn";
            this.xVehicleFlagDataGridViewTextBoxColumn.ReadOnly = true;
            this.xVehicleFlagDataGridViewTextBoxColumn.Show4User = true;
            this.xVehicleFlagDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xVehicleExpenseDataGridViewTextBoxColumn
            // 
            this.xVehicleExpenseDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xVehicleExpenseDataGridViewTextBoxColumn.DataPropertyName = "xVehicleExpense";
            this.xVehicleExpenseDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xVehicleExpenseDataGridViewTextBoxColumn.HeaderText = "هزینه اتوموبیل کسر شده";
            this.xVehicleExpenseDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xVehicleExpenseDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xVehicleExpenseDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xVehicleExpenseDataGridViewTextBoxColumn.Name = "xVehicleExpenseDataGridViewTextBoxColumn";
            this.xVehicleExpenseDataGridViewTextBoxColumn.ReadOnly = true;
            this.xVehicleExpenseDataGridViewTextBoxColumn.Show4User = true;
            this.xVehicleExpenseDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xNonCashMostamerIncDataGridViewTextBoxColumn
            // 
            this.xNonCashMostamerIncDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xNonCashMostamerIncDataGridViewTextBoxColumn.DataPropertyName = "xNonCashMostamerInc";
            this.xNonCashMostamerIncDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xNonCashMostamerIncDataGridViewTextBoxColumn.HeaderText = "سایر مزایای مستمر غیرنقدی";
            this.xNonCashMostamerIncDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xNonCashMostamerIncDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xNonCashMostamerIncDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xNonCashMostamerIncDataGridViewTextBoxColumn.Name = "xNonCashMostamerIncDataGridViewTextBoxColumn";
            this.xNonCashMostamerIncDataGridViewTextBoxColumn.ReadOnly = true;
            this.xNonCashMostamerIncDataGridViewTextBoxColumn.Show4User = true;
            this.xNonCashMostamerIncDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn
            // 
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn.DataPropertyName = "xNonCashMostamerMoavaghInc";
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn.HeaderText = "سایر مزایای مستمر غیرنقدی معوق";
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn.Name = "xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn";
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn.ReadOnly = true;
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn.Show4User = true;
            this.xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xPriceOfTroubleDataGridViewTextBoxColumn
            // 
            this.xPriceOfTroubleDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xPriceOfTroubleDataGridViewTextBoxColumn.DataPropertyName = "xPriceOfTrouble";
            this.xPriceOfTroubleDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xPriceOfTroubleDataGridViewTextBoxColumn.HeaderText = "حق العمل";
            this.xPriceOfTroubleDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xPriceOfTroubleDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xPriceOfTroubleDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xPriceOfTroubleDataGridViewTextBoxColumn.Name = "xPriceOfTroubleDataGridViewTextBoxColumn";
            this.xPriceOfTroubleDataGridViewTextBoxColumn.ReadOnly = true;
            this.xPriceOfTroubleDataGridViewTextBoxColumn.Show4User = true;
            this.xPriceOfTroubleDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xResearchPriceDataGridViewTextBoxColumn
            // 
            this.xResearchPriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xResearchPriceDataGridViewTextBoxColumn.DataPropertyName = "xResearchPrice";
            this.xResearchPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xResearchPriceDataGridViewTextBoxColumn.HeaderText = "قراردادهای پژوهشی";
            this.xResearchPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xResearchPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xResearchPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xResearchPriceDataGridViewTextBoxColumn.Name = "xResearchPriceDataGridViewTextBoxColumn";
            this.xResearchPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xResearchPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xResearchPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xAddPriceDataGridViewTextBoxColumn
            // 
            this.xAddPriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xAddPriceDataGridViewTextBoxColumn.DataPropertyName = "xAddPrice";
            this.xAddPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xAddPriceDataGridViewTextBoxColumn.HeaderText = "اضافه کاری";
            this.xAddPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xAddPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xAddPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xAddPriceDataGridViewTextBoxColumn.Name = "xAddPriceDataGridViewTextBoxColumn";
            this.xAddPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xAddPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xAddPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xTravelExpenseDataGridViewTextBoxColumn
            // 
            this.xTravelExpenseDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xTravelExpenseDataGridViewTextBoxColumn.DataPropertyName = "xTravelExpense";
            this.xTravelExpenseDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xTravelExpenseDataGridViewTextBoxColumn.HeaderText = "هزینه سفر";
            this.xTravelExpenseDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xTravelExpenseDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xTravelExpenseDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xTravelExpenseDataGridViewTextBoxColumn.Name = "xTravelExpenseDataGridViewTextBoxColumn";
            this.xTravelExpenseDataGridViewTextBoxColumn.ReadOnly = true;
            this.xTravelExpenseDataGridViewTextBoxColumn.Show4User = true;
            this.xTravelExpenseDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xTravelPriceDataGridViewTextBoxColumn
            // 
            this.xTravelPriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xTravelPriceDataGridViewTextBoxColumn.DataPropertyName = "xTravelPrice";
            this.xTravelPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xTravelPriceDataGridViewTextBoxColumn.HeaderText = "مأموریت";
            this.xTravelPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xTravelPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xTravelPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xTravelPriceDataGridViewTextBoxColumn.Name = "xTravelPriceDataGridViewTextBoxColumn";
            this.xTravelPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xTravelPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xTravelPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xEfficiencyPriceDataGridViewTextBoxColumn
            // 
            this.xEfficiencyPriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xEfficiencyPriceDataGridViewTextBoxColumn.DataPropertyName = "xEfficiencyPrice";
            this.xEfficiencyPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xEfficiencyPriceDataGridViewTextBoxColumn.HeaderText = "کارانه";
            this.xEfficiencyPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xEfficiencyPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xEfficiencyPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xEfficiencyPriceDataGridViewTextBoxColumn.Name = "xEfficiencyPriceDataGridViewTextBoxColumn";
            this.xEfficiencyPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xEfficiencyPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xEfficiencyPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xRewardPriceDataGridViewTextBoxColumn
            // 
            this.xRewardPriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xRewardPriceDataGridViewTextBoxColumn.DataPropertyName = "xRewardPrice";
            this.xRewardPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xRewardPriceDataGridViewTextBoxColumn.HeaderText = "پاداش غیر از آخر سال";
            this.xRewardPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xRewardPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xRewardPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xRewardPriceDataGridViewTextBoxColumn.Name = "xRewardPriceDataGridViewTextBoxColumn";
            this.xRewardPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xRewardPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xRewardPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xRewardOfEndYearDataGridViewTextBoxColumn
            // 
            this.xRewardOfEndYearDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xRewardOfEndYearDataGridViewTextBoxColumn.DataPropertyName = "xRewardOfEndYear";
            this.xRewardOfEndYearDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xRewardOfEndYearDataGridViewTextBoxColumn.HeaderText = "پاداش آخر سال";
            this.xRewardOfEndYearDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xRewardOfEndYearDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xRewardOfEndYearDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xRewardOfEndYearDataGridViewTextBoxColumn.Name = "xRewardOfEndYearDataGridViewTextBoxColumn";
            this.xRewardOfEndYearDataGridViewTextBoxColumn.ReadOnly = true;
            this.xRewardOfEndYearDataGridViewTextBoxColumn.Show4User = true;
            this.xRewardOfEndYearDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xEidPriceDataGridViewTextBoxColumn
            // 
            this.xEidPriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xEidPriceDataGridViewTextBoxColumn.DataPropertyName = "xEidPrice";
            this.xEidPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xEidPriceDataGridViewTextBoxColumn.HeaderText = "عیدی سالانه";
            this.xEidPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xEidPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xEidPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xEidPriceDataGridViewTextBoxColumn.Name = "xEidPriceDataGridViewTextBoxColumn";
            this.xEidPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xEidPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xEidPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xFinalRewardDataGridViewTextBoxColumn
            // 
            this.xFinalRewardDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xFinalRewardDataGridViewTextBoxColumn.DataPropertyName = "xFinalReward";
            this.xFinalRewardDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xFinalRewardDataGridViewTextBoxColumn.HeaderText = "پاداش پایان خدمت";
            this.xFinalRewardDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xFinalRewardDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xFinalRewardDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xFinalRewardDataGridViewTextBoxColumn.Name = "xFinalRewardDataGridViewTextBoxColumn";
            this.xFinalRewardDataGridViewTextBoxColumn.ReadOnly = true;
            this.xFinalRewardDataGridViewTextBoxColumn.Show4User = true;
            this.xFinalRewardDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xEvictionDamageDataGridViewTextBoxColumn
            // 
            this.xEvictionDamageDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xEvictionDamageDataGridViewTextBoxColumn.DataPropertyName = "xEvictionDamage";
            this.xEvictionDamageDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xEvictionDamageDataGridViewTextBoxColumn.HeaderText = "خسارت اخراج";
            this.xEvictionDamageDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xEvictionDamageDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xEvictionDamageDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xEvictionDamageDataGridViewTextBoxColumn.Name = "xEvictionDamageDataGridViewTextBoxColumn";
            this.xEvictionDamageDataGridViewTextBoxColumn.ReadOnly = true;
            this.xEvictionDamageDataGridViewTextBoxColumn.Show4User = true;
            this.xEvictionDamageDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xRebuyServiceDataGridViewTextBoxColumn
            // 
            this.xRebuyServiceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xRebuyServiceDataGridViewTextBoxColumn.DataPropertyName = "xRebuyService";
            this.xRebuyServiceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xRebuyServiceDataGridViewTextBoxColumn.HeaderText = "بازخرید خدمت";
            this.xRebuyServiceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xRebuyServiceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xRebuyServiceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xRebuyServiceDataGridViewTextBoxColumn.Name = "xRebuyServiceDataGridViewTextBoxColumn";
            this.xRebuyServiceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xRebuyServiceDataGridViewTextBoxColumn.Show4User = true;
            this.xRebuyServiceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xYearsPriceDataGridViewTextBoxColumn
            // 
            this.xYearsPriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xYearsPriceDataGridViewTextBoxColumn.DataPropertyName = "xYearsPrice";
            this.xYearsPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xYearsPriceDataGridViewTextBoxColumn.HeaderText = "حق سنوات";
            this.xYearsPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xYearsPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xYearsPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xYearsPriceDataGridViewTextBoxColumn.Name = "xYearsPriceDataGridViewTextBoxColumn";
            this.xYearsPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xYearsPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xYearsPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xLeaveRemPriceDataGridViewTextBoxColumn
            // 
            this.xLeaveRemPriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xLeaveRemPriceDataGridViewTextBoxColumn.DataPropertyName = "xLeaveRemPrice";
            this.xLeaveRemPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xLeaveRemPriceDataGridViewTextBoxColumn.HeaderText = "حقوق مانده مرخصی";
            this.xLeaveRemPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xLeaveRemPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xLeaveRemPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xLeaveRemPriceDataGridViewTextBoxColumn.Name = "xLeaveRemPriceDataGridViewTextBoxColumn";
            this.xLeaveRemPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xLeaveRemPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xLeaveRemPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xOtherGheyrMostamerDataGridViewTextBoxColumn
            // 
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn.DataPropertyName = "xOtherGheyrMostamer";
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn.HeaderText = "سایر غیرمستمر نقدی";
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn.Name = "xOtherGheyrMostamerDataGridViewTextBoxColumn";
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn.ReadOnly = true;
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn.Show4User = true;
            this.xOtherGheyrMostamerDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn
            // 
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.DataPropertyName = "xGheyrMostamerMoavaghInc";
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.HeaderText = "غیرمستمر نقدی معوق";
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.Name = "xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn";
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.ReadOnly = true;
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.Show4User = true;
            this.xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xNonCashGheyrMostamerIncDataGridViewTextBoxColumn
            // 
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn.DataPropertyName = "xNonCashGheyrMostamerInc";
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn.HeaderText = "غیرمستمر غیرنقدی";
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn.Name = "xNonCashGheyrMostamerIncDataGridViewTextBoxColumn";
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn.ReadOnly = true;
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn.Show4User = true;
            this.xNonCashGheyrMostamerIncDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn
            // 
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.DataPropertyName = "xNonCashGheyrMostamerMoavaghInc";
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.HeaderText = "غیرمستمر غیرنقدی معوق";
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.Name = "xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn";
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.ReadOnly = true;
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.Show4User = true;
            this.xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xInsurancePriceDataGridViewTextBoxColumn
            // 
            this.xInsurancePriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xInsurancePriceDataGridViewTextBoxColumn.DataPropertyName = "xInsurancePrice";
            this.xInsurancePriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xInsurancePriceDataGridViewTextBoxColumn.HeaderText = "حق بیمه ماده 137 ق.م.م";
            this.xInsurancePriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xInsurancePriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xInsurancePriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xInsurancePriceDataGridViewTextBoxColumn.Name = "xInsurancePriceDataGridViewTextBoxColumn";
            this.xInsurancePriceDataGridViewTextBoxColumn.Show4User = true;
            this.xInsurancePriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xOtherInsurancePriceDataGridViewTextBoxColumn
            // 
            this.xOtherInsurancePriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xOtherInsurancePriceDataGridViewTextBoxColumn.DataPropertyName = "xOtherInsurancePrice";
            this.xOtherInsurancePriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xOtherInsurancePriceDataGridViewTextBoxColumn.HeaderText = "حق بیمه عمر ماده 137 ق.م.م";
            this.xOtherInsurancePriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xOtherInsurancePriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xOtherInsurancePriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xOtherInsurancePriceDataGridViewTextBoxColumn.Name = "xOtherInsurancePriceDataGridViewTextBoxColumn";
            this.xOtherInsurancePriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xOtherInsurancePriceDataGridViewTextBoxColumn.Show4User = true;
            this.xOtherInsurancePriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xTotalIncDataGridViewTextBoxColumn
            // 
            this.xTotalIncDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xTotalIncDataGridViewTextBoxColumn.DataPropertyName = "xTotalInc";
            this.xTotalIncDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xTotalIncDataGridViewTextBoxColumn.HeaderText = "خالص پرداختنی";
            this.xTotalIncDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xTotalIncDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xTotalIncDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xTotalIncDataGridViewTextBoxColumn.Name = "xTotalIncDataGridViewTextBoxColumn";
            this.xTotalIncDataGridViewTextBoxColumn.ReadOnly = true;
            this.xTotalIncDataGridViewTextBoxColumn.Show4User = true;
            this.xTotalIncDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // bsWH
            // 
            this.bsWH.DataMember = "spSalaryExportWH";
            this.bsWH.DataSource = this.dsSalaryPro;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbFilter);
            this.panel2.Controls.Add(this.vshNavigator2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel2.Location = new System.Drawing.Point(3, 443);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1253, 31);
            this.panel2.TabIndex = 1000000128;
            // 
            // tbFilter
            // 
            this.tbFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbFilter.BindingSrc = this.bsWP;
            this.tbFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbFilter.FilterColoumn = "";
            this.tbFilter.FilterSuffixTextAnd = "";
            this.tbFilter.FilterSuffixTextOR = "";
            this.tbFilter.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tbFilter.GridView = null;
            this.tbFilter.Location = new System.Drawing.Point(899, 0);
            this.tbFilter.Margin = new System.Windows.Forms.Padding(0);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Navigator = this.vshNavigator2;
            this.tbFilter.Size = new System.Drawing.Size(354, 31);
            this.tbFilter.TabIndex = 0;
            this.tbFilter.WithSortCol = false;
            // 
            // vshNavigator2
            // 
            this.vshNavigator2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator2.AddNewItem = null;
            this.vshNavigator2.AskBeforeSave = true;
            this.vshNavigator2.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator2.AutoSize = false;
            this.vshNavigator2.Bindingsrc = this.bsWP;
            this.vshNavigator2.btnInsertIsClickedNow = false;
            this.vshNavigator2.BtnPading = 0;
            this.vshNavigator2.ButtonsDisplayStyle = default(Lib.vshNavigator.NavigatorDisplayStyle);
            this.vshNavigator2.CanUser = canUser1;
            this.vshNavigator2.CheckBeforeArticlePermission = false;
            this.vshNavigator2.CheckDeleteLastArticle = null;
            this.vshNavigator2.CountItemFormat = " از ";
            this.vshNavigator2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vshNavigator2.ds = this.dsSalaryPro;
            this.vshNavigator2.Editable = false;
            this.vshNavigator2.EnableDelete = false;
            this.vshNavigator2.EnableEdit = false;
            this.vshNavigator2.EnableFirst = false;
            this.vshNavigator2.EnableInsert = false;
            this.vshNavigator2.EnableLast = false;
            this.vshNavigator2.EnableNext = false;
            this.vshNavigator2.EnableOnView = false;
            this.vshNavigator2.EnablePrevious = false;
            this.vshNavigator2.EnablePrint = true;
            this.vshNavigator2.EnableRefresh = false;
            this.vshNavigator2.EnableSave = false;
            this.vshNavigator2.ExportFilePath = null;
            this.vshNavigator2.ExportGridView = this.dgWP;
            this.vshNavigator2.ExportKindFormat = default(Lib.vshNavigator.ExportKind);
            this.vshNavigator2.ExportRadGridView = null;
            this.vshNavigator2.FilterForExport = null;
            this.vshNavigator2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator2.GridView = this.dgWP;
            this.vshNavigator2.GridViewIsReadOnly = false;
            this.vshNavigator2.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator2.LableMessage = "";
            this.vshNavigator2.Location = new System.Drawing.Point(0, 0);
            this.vshNavigator2.MaintblName = null;
            this.vshNavigator2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.vshNavigator2.Name = "vshNavigator2";
            this.vshNavigator2.NotWorkInGrid = false;
            this.vshNavigator2.PositionItem = null;
            this.vshNavigator2.RecordFarsi = "رکورد";
            this.vshNavigator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator2.SelectPrintKey = null;
            this.vshNavigator2.ShowCount = false;
            this.vshNavigator2.ShowDelete = false;
            this.vshNavigator2.ShowEdit = false;
            this.vshNavigator2.ShowInsert = false;
            this.vshNavigator2.ShowIObuttons = Lib.vshNavigator.ShowIOKind.Both;
            this.vshNavigator2.ShowNavigationButtons = true;
            this.vshNavigator2.ShowPrint = true;
            this.vshNavigator2.ShowRefresh = true;
            this.vshNavigator2.ShowRepeat = false;
            this.vshNavigator2.ShowSave = false;
            this.vshNavigator2.ShowSearch = false;
            this.vshNavigator2.Size = new System.Drawing.Size(1253, 31);
            this.vshNavigator2.Sort = "";
            this.vshNavigator2.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator2.TabIndex = 1;
            this.vshNavigator2.Text = "bindingNavigator1";
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.vshNavigator1);
            this.tpList.Controls.Add(this.dgSalaryTax);
            this.tpList.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tpList.Location = new System.Drawing.Point(4, 32);
            this.tpList.Name = "tpList";
            this.tpList.Padding = new System.Windows.Forms.Padding(3);
            this.tpList.Size = new System.Drawing.Size(1265, 456);
            this.tpList.TabIndex = 1;
            this.tpList.Text = "لیست مالیات";
            this.tpList.UseVisualStyleBackColor = true;
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator1.AddNewItem = null;
            this.vshNavigator1.AskBeforeSave = true;
            this.vshNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator1.AutoSize = false;
            this.vshNavigator1.Bindingsrc = this.bsSalaryTax;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = default(Lib.vshNavigator.NavigatorDisplayStyle);
            this.vshNavigator1.CanUser = canUser2;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CheckDeleteLastArticle = null;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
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
            this.vshNavigator1.ExportGridView = this.dgSalaryTax;
            this.vshNavigator1.ExportKindFormat = default(Lib.vshNavigator.ExportKind);
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.FilterForExport = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.dgSalaryTax;
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(3, 424);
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
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.Both;
            this.vshNavigator1.ShowNavigationButtons = false;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = false;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(1259, 29);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator1.TabIndex = 0;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // bsSalaryTax
            // 
            this.bsSalaryTax.DataMember = "spSalaryExportTax";
            this.bsSalaryTax.DataSource = this.dsSalaryPro;
            // 
            // dgSalaryTax
            // 
            this.dgSalaryTax.AllowUserToAddRows = false;
            this.dgSalaryTax.AllowUserToDeleteRows = false;
            this.dgSalaryTax.AutoGenerateColumns = false;
            this.dgSalaryTax.AutoNavigateToNextControlOnLastRow = false;
            this.dgSalaryTax.AutoSizeHeight = false;
            this.dgSalaryTax.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSalaryTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgSalaryTax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSalaryTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xDataGridViewTextBoxColumn,
            this.xPersonelNoDataGridViewTextBoxColumn,
            this.xPersonelNameDataGridViewTextBoxColumn,
            this.xMostamerIncDataGridViewTextBoxColumn1,
            this.xGhMostamerIncDataGridViewTextBoxColumn,
            this.xEidPriceDataGridViewTextBoxColumn1,
            this.xLeaveRemPriceDataGridViewTextBoxColumn1,
            this.xIncInMonthDataGridViewTextBoxColumn,
            this.xYearIncDataGridViewTextBoxColumn,
            this.xAllMostamerIncDataGridViewTextBoxColumn,
            this.xAllGhMostamerIncDataGridViewTextBoxColumn,
            this.xAllEidPriceDataGridViewTextBoxColumn,
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn,
            this.xAllIncInMonthDataGridViewTextBoxColumn,
            this.xAllYearIncDataGridViewTextBoxColumn,
            this.xYearTaxDataGridViewTextBoxColumn,
            this.xTaxPriceDataGridViewTextBoxColumn});
            this.dgSalaryTax.DataSource = this.bsSalaryTax;
            this.dgSalaryTax.DeSelectAfterLostFocus = false;
            this.dgSalaryTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSalaryTax.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgSalaryTax.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgSalaryTax.Location = new System.Drawing.Point(3, 3);
            this.dgSalaryTax.MergedColumns = null;
            this.dgSalaryTax.Name = "dgSalaryTax";
            this.dgSalaryTax.NextControl = null;
            this.dgSalaryTax.PerControl = null;
            this.dgSalaryTax.RowHeadersWidth = 40;
            this.dgSalaryTax.RowTemplate.Height = 26;
            this.dgSalaryTax.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSalaryTax.Size = new System.Drawing.Size(1259, 450);
            this.dgSalaryTax.TabIndex = 1;
            // 
            // xDataGridViewTextBoxColumn
            // 
            this.xDataGridViewTextBoxColumn.DataPropertyName = "x_";
            this.xDataGridViewTextBoxColumn.HeaderText = "x_";
            this.xDataGridViewTextBoxColumn.Name = "xDataGridViewTextBoxColumn";
            this.xDataGridViewTextBoxColumn.Visible = false;
            // 
            // xPersonelNoDataGridViewTextBoxColumn
            // 
            this.xPersonelNoDataGridViewTextBoxColumn.DataPropertyName = "xPersonelNo";
            this.xPersonelNoDataGridViewTextBoxColumn.HeaderText = "شماره پرسنلی";
            this.xPersonelNoDataGridViewTextBoxColumn.Name = "xPersonelNoDataGridViewTextBoxColumn";
            // 
            // xPersonelNameDataGridViewTextBoxColumn
            // 
            this.xPersonelNameDataGridViewTextBoxColumn.DataPropertyName = "xPersonelName";
            this.xPersonelNameDataGridViewTextBoxColumn.HeaderText = "نام";
            this.xPersonelNameDataGridViewTextBoxColumn.Name = "xPersonelNameDataGridViewTextBoxColumn";
            this.xPersonelNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xMostamerIncDataGridViewTextBoxColumn1
            // 
            this.xMostamerIncDataGridViewTextBoxColumn1.DataPropertyName = "xMostamerInc";
            this.xMostamerIncDataGridViewTextBoxColumn1.HeaderText = "مستمر";
            this.xMostamerIncDataGridViewTextBoxColumn1.Name = "xMostamerIncDataGridViewTextBoxColumn1";
            this.xMostamerIncDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xGhMostamerIncDataGridViewTextBoxColumn
            // 
            this.xGhMostamerIncDataGridViewTextBoxColumn.DataPropertyName = "xGhMostamerInc";
            this.xGhMostamerIncDataGridViewTextBoxColumn.HeaderText = "غیر مستمر";
            this.xGhMostamerIncDataGridViewTextBoxColumn.Name = "xGhMostamerIncDataGridViewTextBoxColumn";
            this.xGhMostamerIncDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xEidPriceDataGridViewTextBoxColumn1
            // 
            this.xEidPriceDataGridViewTextBoxColumn1.DataPropertyName = "xEidPrice";
            this.xEidPriceDataGridViewTextBoxColumn1.HeaderText = "عیدی";
            this.xEidPriceDataGridViewTextBoxColumn1.Name = "xEidPriceDataGridViewTextBoxColumn1";
            this.xEidPriceDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xLeaveRemPriceDataGridViewTextBoxColumn1
            // 
            this.xLeaveRemPriceDataGridViewTextBoxColumn1.DataPropertyName = "xLeaveRemPrice";
            this.xLeaveRemPriceDataGridViewTextBoxColumn1.HeaderText = "باز خرید مرخصی";
            this.xLeaveRemPriceDataGridViewTextBoxColumn1.Name = "xLeaveRemPriceDataGridViewTextBoxColumn1";
            this.xLeaveRemPriceDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xIncInMonthDataGridViewTextBoxColumn
            // 
            this.xIncInMonthDataGridViewTextBoxColumn.DataPropertyName = "xIncInMonth";
            this.xIncInMonthDataGridViewTextBoxColumn.HeaderText = "جمع ماه";
            this.xIncInMonthDataGridViewTextBoxColumn.Name = "xIncInMonthDataGridViewTextBoxColumn";
            this.xIncInMonthDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xYearIncDataGridViewTextBoxColumn
            // 
            this.xYearIncDataGridViewTextBoxColumn.DataPropertyName = "xYearInc";
            this.xYearIncDataGridViewTextBoxColumn.HeaderText = "جمع سال";
            this.xYearIncDataGridViewTextBoxColumn.Name = "xYearIncDataGridViewTextBoxColumn";
            this.xYearIncDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xAllMostamerIncDataGridViewTextBoxColumn
            // 
            this.xAllMostamerIncDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xAllMostamerIncDataGridViewTextBoxColumn.DataPropertyName = "xAllMostamerInc";
            this.xAllMostamerIncDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xAllMostamerIncDataGridViewTextBoxColumn.HeaderText = "مستمر";
            this.xAllMostamerIncDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xAllMostamerIncDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xAllMostamerIncDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xAllMostamerIncDataGridViewTextBoxColumn.Name = "xAllMostamerIncDataGridViewTextBoxColumn";
            this.xAllMostamerIncDataGridViewTextBoxColumn.ReadOnly = true;
            this.xAllMostamerIncDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xAllMostamerIncDataGridViewTextBoxColumn.Show4User = true;
            this.xAllMostamerIncDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xAllMostamerIncDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xAllGhMostamerIncDataGridViewTextBoxColumn
            // 
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.DataPropertyName = "xAllGhMostamerInc";
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.HeaderText = "غیر مستمر";
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.Name = "xAllGhMostamerIncDataGridViewTextBoxColumn";
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.ReadOnly = true;
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.Show4User = true;
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xAllGhMostamerIncDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xAllEidPriceDataGridViewTextBoxColumn
            // 
            this.xAllEidPriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xAllEidPriceDataGridViewTextBoxColumn.DataPropertyName = "xAllEidPrice";
            this.xAllEidPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xAllEidPriceDataGridViewTextBoxColumn.HeaderText = "عیدی";
            this.xAllEidPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xAllEidPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xAllEidPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xAllEidPriceDataGridViewTextBoxColumn.Name = "xAllEidPriceDataGridViewTextBoxColumn";
            this.xAllEidPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xAllEidPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xAllEidPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xAllEidPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xAllEidPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xAllLeaveRemPriceDataGridViewTextBoxColumn
            // 
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.DataPropertyName = "xAllLeaveRemPrice";
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.HeaderText = "باز خرید مرخصی";
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.Name = "xAllLeaveRemPriceDataGridViewTextBoxColumn";
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xAllLeaveRemPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xAllIncInMonthDataGridViewTextBoxColumn
            // 
            this.xAllIncInMonthDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xAllIncInMonthDataGridViewTextBoxColumn.DataPropertyName = "xAllIncInMonth";
            this.xAllIncInMonthDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xAllIncInMonthDataGridViewTextBoxColumn.HeaderText = "جمع ماه";
            this.xAllIncInMonthDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xAllIncInMonthDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xAllIncInMonthDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xAllIncInMonthDataGridViewTextBoxColumn.Name = "xAllIncInMonthDataGridViewTextBoxColumn";
            this.xAllIncInMonthDataGridViewTextBoxColumn.ReadOnly = true;
            this.xAllIncInMonthDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xAllIncInMonthDataGridViewTextBoxColumn.Show4User = true;
            this.xAllIncInMonthDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xAllIncInMonthDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xAllYearIncDataGridViewTextBoxColumn
            // 
            this.xAllYearIncDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xAllYearIncDataGridViewTextBoxColumn.DataPropertyName = "xAllYearInc";
            this.xAllYearIncDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xAllYearIncDataGridViewTextBoxColumn.HeaderText = "جمع سال";
            this.xAllYearIncDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xAllYearIncDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xAllYearIncDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xAllYearIncDataGridViewTextBoxColumn.Name = "xAllYearIncDataGridViewTextBoxColumn";
            this.xAllYearIncDataGridViewTextBoxColumn.ReadOnly = true;
            this.xAllYearIncDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xAllYearIncDataGridViewTextBoxColumn.Show4User = true;
            this.xAllYearIncDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xAllYearIncDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xYearTaxDataGridViewTextBoxColumn
            // 
            this.xYearTaxDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xYearTaxDataGridViewTextBoxColumn.DataPropertyName = "xYearTax";
            this.xYearTaxDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xYearTaxDataGridViewTextBoxColumn.HeaderText = "مالیات سال تا بحال";
            this.xYearTaxDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xYearTaxDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xYearTaxDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xYearTaxDataGridViewTextBoxColumn.Name = "xYearTaxDataGridViewTextBoxColumn";
            this.xYearTaxDataGridViewTextBoxColumn.ReadOnly = true;
            this.xYearTaxDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xYearTaxDataGridViewTextBoxColumn.Show4User = true;
            this.xYearTaxDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xYearTaxDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xTaxPriceDataGridViewTextBoxColumn
            // 
            this.xTaxPriceDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xTaxPriceDataGridViewTextBoxColumn.DataPropertyName = "xTaxPrice";
            this.xTaxPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xTaxPriceDataGridViewTextBoxColumn.HeaderText = "مالیات ماه جاری";
            this.xTaxPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xTaxPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xTaxPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xTaxPriceDataGridViewTextBoxColumn.Name = "xTaxPriceDataGridViewTextBoxColumn";
            this.xTaxPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xTaxPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xTaxPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xTaxPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xTaxPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // tbListSummery
            // 
            this.tbListSummery.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tbListSummery.Location = new System.Drawing.Point(4, 32);
            this.tbListSummery.Name = "tbListSummery";
            this.tbListSummery.Padding = new System.Windows.Forms.Padding(3);
            this.tbListSummery.Size = new System.Drawing.Size(1265, 456);
            this.tbListSummery.TabIndex = 2;
            this.tbListSummery.Text = "لیست خلاصه";
            this.tbListSummery.UseVisualStyleBackColor = true;
            // 
            // table adapters
            // 
            this.spSalaryExportDSKKAR00TableAdapter.ClearBeforeFill = true;
            this.spSalaryExportDSKWOR00TableAdapter.ClearBeforeFill = true;
            this.tSalaryBranchTableAdapter.ClearBeforeFill = true;
            this.tMonthTableAdapter.ClearBeforeFill = true;
            this.spSalaryExportWHTableAdapter.ClearBeforeFill = true;
            this.spSalaryExportWPTableAdapter.ClearBeforeFill = true;
            this.spSalaryExportTaxTableAdapter.ClearBeforeFill = true;
            // 
            // frmSalaryExportTaxList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(1279, 582);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmSalaryExportTaxList";
            this.Text = "لیست/فایل مالیات";
            this.Load += new System.EventHandler(this.frmSalaryExportTaxList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsSalaryPro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWP)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tbFile.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWH)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator2)).EndInit();
            this.tpList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSalaryTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalaryTax)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private dsSalaryPro dsSalaryPro;
        private System.Windows.Forms.BindingSource bsWP;
        private Components.vshComboBox xMonthTextBox;
        private System.Windows.Forms.TextBox xYearTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button button1;
        private Components.vshComboBox cmxTaxUnit;
        private System.Windows.Forms.Button button2;
        private Components.vshDataGridView dgWP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Components.vshDataGridView dgWH;
        private System.Windows.Forms.Panel panel1;
        private SalaryPro.dsSalaryProTableAdapters.spSalaryExportDSKKAR00TableAdapter spSalaryExportDSKKAR00TableAdapter;
        private System.Windows.Forms.BindingSource bsWH;
        private SalaryPro.dsSalaryProTableAdapters.spSalaryExportDSKWOR00TableAdapter spSalaryExportDSKWOR00TableAdapter;
        private System.Windows.Forms.BindingSource bsBranch;
        private SalaryPro.dsSalaryProTableAdapters.tSalaryBranchTableAdapter tSalaryBranchTableAdapter;
        private System.Windows.Forms.BindingSource bsMonth;
        private SalaryPro.dsSalaryProTableAdapters.tMonthTableAdapter tMonthTableAdapter;
        private SalaryPro.dsSalaryProTableAdapters.spSalaryExportWHTableAdapter spSalaryExportWHTableAdapter;
        private SalaryPro.dsSalaryProTableAdapters.spSalaryExportWPTableAdapter spSalaryExportWPTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPersonelDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn xNationalityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xNationalCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xFamilyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xFatherNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xBirthDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xIDNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xIDRegLocationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMadrakDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xInsuranceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xInsuranceCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xTitleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xTaxOffStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xCountryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xCountryResidenceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPostalCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xHomeAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xCategoryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPostDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xEmploymentTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xEmploymentStartDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xEmploymentEndDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xExpiredDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPersonelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xNationalCodeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPayedTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xStatusLocationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xExeptionRuleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xCurrencyTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xExchangeRateDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xMostamerIncDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xMostamerMoavaghIncDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xHousingFlagDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xHousingExpenseDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xVehicleFlagDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xVehicleExpenseDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xNonCashMostamerIncDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xNonCashMostamerMoavaghIncDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceOfTroubleDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xResearchPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xAddPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xTravelExpenseDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xTravelPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xEfficiencyPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xRewardPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xRewardOfEndYearDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xEidPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xFinalRewardDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xEvictionDamageDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xRebuyServiceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xYearsPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xLeaveRemPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xOtherGheyrMostamerDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xGheyrMostamerMoavaghIncDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xNonCashGheyrMostamerIncDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xNonCashGheyrMostamerMoavaghIncDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xInsurancePriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xOtherInsurancePriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xTotalIncDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbFile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TabPage tpList;
        private Components.DataGridViewMrg dgSalaryTax;
        private System.Windows.Forms.BindingSource bsSalaryTax;
        private SalaryPro.dsSalaryProTableAdapters.spSalaryExportTaxTableAdapter spSalaryExportTaxTableAdapter;
        private System.Windows.Forms.TabPage tbListSummery;
        private Lib.vshNavigator vshNavigator2;
        private System.Windows.Forms.Panel panel2;
        private Lib.vshMultiFilterViewPro tbFilter;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPersonelNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPersonelNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMostamerIncDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn xGhMostamerIncDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xEidPriceDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn xLeaveRemPriceDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn xIncInMonthDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xYearIncDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xAllMostamerIncDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xAllGhMostamerIncDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xAllEidPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xAllLeaveRemPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xAllIncInMonthDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xAllYearIncDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xYearTaxDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xTaxPriceDataGridViewTextBoxColumn;
        private Lib.vshNavigator vshNavigator1;
    }
}
