namespace AccWebSiteSynch
{
    partial class frmWebSiteSynch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnTootSynchMatter = new System.Windows.Forms.Button();
            this.btnTootSynchFactor = new System.Windows.Forms.Button();
            this.btnWooSynchMatter = new System.Windows.Forms.Button();
            this.btnWooSynchFactor = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dsIO1 = new AccWebSiteSynch.ds.dsIO();
            this.wp_ProductTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wp_ProductTableAdapter();
            this.wFactorTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wFactorTableAdapter();
            this.wFactorDetailsTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wFactorDetailsTableAdapter();
            this.wp_OrderTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wp_OrderTableAdapter();
            this.wCustomerTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wCustomerTableAdapter();
            this.wMatter_SelectTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wMatter_SelectTableAdapter();
            this.wMatterToUploadTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wMatterToUploadTableAdapter();
            this.wpOrderStatusMustChange = new AccWebSiteSynch.ds.dsIOTableAdapters.wpOrderStatusMustChange();
            this.wWebSettingsTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wWebSettingsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dsIO1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTootSynchMatter
            // 
            this.btnTootSynchMatter.Location = new System.Drawing.Point(111, 37);
            this.btnTootSynchMatter.Name = "btnTootSynchMatter";
            this.btnTootSynchMatter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnTootSynchMatter.Size = new System.Drawing.Size(110, 30);
            this.btnTootSynchMatter.TabIndex = 11;
            this.btnTootSynchMatter.Text = "به روزرساني كالا";
            this.btnTootSynchMatter.UseVisualStyleBackColor = true;
            this.btnTootSynchMatter.Click += new System.EventHandler(this.btnTootSynchMatter_Click);
            // 
            // btnTootSynchFactor
            // 
            this.btnTootSynchFactor.Location = new System.Drawing.Point(1, 37);
            this.btnTootSynchFactor.Name = "btnTootSynchFactor";
            this.btnTootSynchFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnTootSynchFactor.Size = new System.Drawing.Size(110, 30);
            this.btnTootSynchFactor.TabIndex = 27;
            this.btnTootSynchFactor.Text = "به روزرساني فاكتور";
            this.btnTootSynchFactor.UseVisualStyleBackColor = true;
            this.btnTootSynchFactor.Click += new System.EventHandler(this.btnTootSynchFactor_Click);
            // 
            // btnWooSynchMatter
            // 
            this.btnWooSynchMatter.Location = new System.Drawing.Point(111, 1);
            this.btnWooSynchMatter.Name = "btnWooSynchMatter";
            this.btnWooSynchMatter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnWooSynchMatter.Size = new System.Drawing.Size(110, 30);
            this.btnWooSynchMatter.TabIndex = 31;
            this.btnWooSynchMatter.Text = "به روزرساني كالا";
            this.btnWooSynchMatter.UseVisualStyleBackColor = true;
            this.btnWooSynchMatter.Click += new System.EventHandler(this.btnWooSynchMatter_Click);
            // 
            // btnWooSynchFactor
            // 
            this.btnWooSynchFactor.Location = new System.Drawing.Point(1, 1);
            this.btnWooSynchFactor.Name = "btnWooSynchFactor";
            this.btnWooSynchFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnWooSynchFactor.Size = new System.Drawing.Size(110, 30);
            this.btnWooSynchFactor.TabIndex = 32;
            this.btnWooSynchFactor.Text = "به روزرساني فاكتور";
            this.btnWooSynchFactor.UseVisualStyleBackColor = true;
            this.btnWooSynchFactor.Click += new System.EventHandler(this.btnWooSynchFactor_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1200000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dsIO1
            // 
            this.dsIO1.DataSetName = "dsIO";
            this.dsIO1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // wp_ProductTableAdapter
            // 
            this.wp_ProductTableAdapter.ClearBeforeFill = true;
            // 
            // wFactorTableAdapter
            // 
            this.wFactorTableAdapter.ClearBeforeFill = true;
            // 
            // wFactorDetailsTableAdapter
            // 
            this.wFactorDetailsTableAdapter.ClearBeforeFill = true;
            // 
            // wp_OrderTableAdapter
            // 
            this.wp_OrderTableAdapter.ClearBeforeFill = true;
            // 
            // wCustomerTableAdapter
            // 
            this.wCustomerTableAdapter.ClearBeforeFill = true;
            // 
            // wMatter_SelectTableAdapter
            // 
            this.wMatter_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // wMatterToUploadTableAdapter
            // 
            this.wMatterToUploadTableAdapter.ClearBeforeFill = true;
            // 
            // wpOrderStatusMustChange
            // 
            this.wpOrderStatusMustChange.ClearBeforeFill = true;
            // 
            // wWebSettingsTableAdapter
            // 
            this.wWebSettingsTableAdapter.ClearBeforeFill = true;
            // 
            // frmWebSiteSynch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(116, 22);
            this.ControlBox = false;
            this.Controls.Add(this.btnWooSynchFactor);
            this.Controls.Add(this.btnWooSynchMatter);
            this.Controls.Add(this.btnTootSynchFactor);
            this.Controls.Add(this.btnTootSynchMatter);
            this.Name = "frmWebSiteSynch";
            this.Opacity = 0D;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmWebSiteSynch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsIO1)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion
        private System.Windows.Forms.Button btnTootSynchMatter;
        private ds.dsIO dsIO1;
        private ds.dsIOTableAdapters.wp_ProductTableAdapter wp_ProductTableAdapter;
        private System.Windows.Forms.Button btnTootSynchFactor;
        private ds.dsIOTableAdapters.wFactorTableAdapter wFactorTableAdapter;
        private ds.dsIOTableAdapters.wFactorDetailsTableAdapter wFactorDetailsTableAdapter;
        private ds.dsIOTableAdapters.wp_OrderTableAdapter wp_OrderTableAdapter;
        private ds.dsIOTableAdapters.wCustomerTableAdapter wCustomerTableAdapter;
        private ds.dsIOTableAdapters.wMatter_SelectTableAdapter wMatter_SelectTableAdapter;
        private System.Windows.Forms.Button btnWooSynchMatter;
        private System.Windows.Forms.Button btnWooSynchFactor;
        private ds.dsIOTableAdapters.wMatterToUploadTableAdapter wMatterToUploadTableAdapter;
        private System.Windows.Forms.Timer timer1;
        private ds.dsIOTableAdapters.wpOrderStatusMustChange wpOrderStatusMustChange;
        private ds.dsIOTableAdapters.wWebSettingsTableAdapter wWebSettingsTableAdapter;
    }
}
