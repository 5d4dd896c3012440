namespace SalaryPro
{
    partial class frmSalarySettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Components.NumericUpDown numericUpDown4;
        private Components.NumericUpDown numericUpDown5;
        private Components.MslPrice tbFreedomTax;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private Components.MslPrice tbMaxInsurancable;
        private System.Windows.Forms.Label label3;
        private SelectBranches selectBranches1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private Components.MslPrice mslPrice4;
        private Components.MslPrice mslPrice5;
        private Components.MslPrice mslPrice2;
        private Components.MslPrice mslPrice1;
        private System.Windows.Forms.CheckBox chbCalcEidiAfterMax;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RegMinitWorkAsDecimal;
        private System.Windows.Forms.RadioButton RegMinitWorkAsMinute;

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
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            numericUpDown4 = new Components.NumericUpDown();
            numericUpDown5 = new Components.NumericUpDown();
            tbFreedomTax = new Components.MslPrice();
            button1 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            tbMaxInsurancable = new Components.MslPrice();
            label3 = new System.Windows.Forms.Label();
            selectBranches1 = new SelectBranches();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage4 = new System.Windows.Forms.TabPage();
            mslPrice4 = new Components.MslPrice();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            tabPage3 = new System.Windows.Forms.TabPage();
            chbCalcEidiAfterMax = new System.Windows.Forms.CheckBox();
            mslPrice5 = new Components.MslPrice();
            mslPrice2 = new Components.MslPrice();
            mslPrice1 = new Components.MslPrice();
            groupBox1 = new System.Windows.Forms.GroupBox();
            RegMinitWorkAsMinute = new System.Windows.Forms.RadioButton();
            RegMinitWorkAsDecimal = new System.Windows.Forms.RadioButton();
            var label11 = new System.Windows.Forms.Label();
            var label12 = new System.Windows.Forms.Label();
            var label1 = new System.Windows.Forms.Label();
            var label2 = new System.Windows.Forms.Label();
            var label4 = new System.Windows.Forms.Label();
            var label5 = new System.Windows.Forms.Label();
            var label8 = new System.Windows.Forms.Label();
            var label9 = new System.Windows.Forms.Label();
            var label10 = new System.Windows.Forms.Label();
            var label15 = new System.Windows.Forms.Label();
            var label16 = new System.Windows.Forms.Label();
            var label17 = new System.Windows.Forms.Label();
            var label18 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDown5)).BeginInit();
            tabControl1.SuspendLayout();
            tabPage4.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Font = new System.Drawing.Font("Tahoma", 9F);
            btnCancel.Location = new System.Drawing.Point(2, 313);
            // 
            // btnOk
            // 
            btnOk.Font = new System.Drawing.Font("Tahoma", 9F);
            btnOk.Location = new System.Drawing.Point(86, 313);
            btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // label11
            // 
            label11.Font = new System.Drawing.Font("B Yekan", 10F);
            label11.Location = new System.Drawing.Point(420, 32);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(166, 24);
            label11.TabIndex = 1000000013;
            label11.Text = "معافيت مالياتي مصوب سال:";
            // 
            // label12
            // 
            label12.Font = new System.Drawing.Font("B Yekan", 10F);
            label12.Location = new System.Drawing.Point(264, 30);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(41, 23);
            label12.TabIndex = 1000000014;
            label12.Text = "ريال";
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("B Yekan", 10F);
            label1.Location = new System.Drawing.Point(254, 37);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 23);
            label1.TabIndex = 1000000018;
            label1.Text = "ريال";
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("B Yekan", 10F);
            label2.Location = new System.Drawing.Point(383, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(203, 23);
            label2.TabIndex = 1000000017;
            label2.Text = "سقف حقوق و مزایای مشمول بیمه";
            // 
            // label4
            // 
            label4.Font = new System.Drawing.Font("B Yekan", 10F);
            label4.Location = new System.Drawing.Point(240, 14);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(41, 23);
            label4.TabIndex = 1000000021;
            label4.Text = "ريال";
            // 
            // label5
            // 
            label5.Font = new System.Drawing.Font("B Yekan", 10F);
            label5.Location = new System.Drawing.Point(369, 16);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(203, 23);
            label5.TabIndex = 1000000020;
            label5.Text = "سقف معافیت بیمه عیدی ";
            // 
            // label8
            // 
            label8.Font = new System.Drawing.Font("B Yekan", 10F);
            label8.Location = new System.Drawing.Point(368, 133);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(203, 23);
            label8.TabIndex = 1000000023;
            label8.Text = "سقف معافیت مالیاتی عیدی";
            // 
            // label9
            // 
            label9.Font = new System.Drawing.Font("B Yekan", 10F);
            label9.Location = new System.Drawing.Point(239, 130);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(41, 23);
            label9.TabIndex = 1000000024;
            label9.Text = "ريال";
            // 
            // label10
            // 
            label10.Font = new System.Drawing.Font("B Yekan", 10F);
            label10.Location = new System.Drawing.Point(369, 177);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(203, 27);
            label10.TabIndex = 1000000026;
            label10.Text = "ضریب مبنای محاسبه عیدی";
            // 
            // label15
            // 
            label15.Font = new System.Drawing.Font("B Yekan", 10F);
            label15.Location = new System.Drawing.Point(69, 32);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(41, 23);
            label15.TabIndex = 1000000021;
            label15.Text = "ريال";
            // 
            // label16
            // 
            label16.Font = new System.Drawing.Font("B Yekan", 10F);
            label16.Location = new System.Drawing.Point(219, 33);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(113, 23);
            label16.TabIndex = 1000000020;
            label16.Text = "حداقل حقوق پایه";
            // 
            // label17
            // 
            label17.Font = new System.Drawing.Font("B Yekan", 10F);
            label17.ForeColor = System.Drawing.Color.Gray;
            label17.Location = new System.Drawing.Point(434, 34);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(138, 18);
            label17.TabIndex = 1000000030;
            label17.Text = "(۳ برابر حداقل حقوق)";
            // 
            // label18
            // 
            label18.Font = new System.Drawing.Font("B Yekan", 10F);
            label18.ForeColor = System.Drawing.Color.Gray;
            label18.Location = new System.Drawing.Point(432, 196);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(138, 16);
            label18.TabIndex = 1000000031;
            label18.Text = "نسبت به حقوق پایه";
            // 
            // label6
            // 
            label6.Font = new System.Drawing.Font("B Yekan", 10F);
            label6.Location = new System.Drawing.Point(434, 97);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(147, 21);
            label6.TabIndex = 1000000004;
            label6.Text = "درصد بيمه كارگر:";
            // 
            // label7
            // 
            label7.Font = new System.Drawing.Font("B Yekan", 10F);
            label7.Location = new System.Drawing.Point(433, 127);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(148, 21);
            label7.TabIndex = 1000000005;
            label7.Text = "درصد بيمه كارفرما:";
            // 
            // numericUpDown4
            // 
            numericUpDown4.DecimalPlaces = 1;
            numericUpDown4.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            numericUpDown4.Location = new System.Drawing.Point(363, 95);
            numericUpDown4.Name = "numericUpDown4";
            numericUpDown4.Size = new System.Drawing.Size(65, 28);
            numericUpDown4.TabIndex = 1000000008;
            // 
            // numericUpDown5
            // 
            numericUpDown5.DecimalPlaces = 1;
            numericUpDown5.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            numericUpDown5.Location = new System.Drawing.Point(363, 125);
            numericUpDown5.Name = "numericUpDown5";
            numericUpDown5.Size = new System.Drawing.Size(65, 28);
            numericUpDown5.TabIndex = 1000000010;
            // 
            // tbFreedomTax
            // 
            tbFreedomTax.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            tbFreedomTax.IsBenefitPrice = false;
            tbFreedomTax.IsBuyPrice = false;
            tbFreedomTax.IsSellPrice = false;
            tbFreedomTax.Location = new System.Drawing.Point(308, 29);
            tbFreedomTax.MaxLength = 23;
            tbFreedomTax.Name = "tbFreedomTax";
            tbFreedomTax.Price = "0";
            tbFreedomTax.Show4User = true;
            tbFreedomTax.Size = new System.Drawing.Size(100, 27);
            tbFreedomTax.TabIndex = 1000000012;
            tbFreedomTax.Tag = "B";
            tbFreedomTax.Text = "0";
            // 
            // button1
            // 
            button1.Font = new System.Drawing.Font("Tahoma", 9F);
            button1.Location = new System.Drawing.Point(31, 17);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(131, 51);
            button1.TabIndex = 1000000015;
            button1.Text = "تنظیم جدول مالیاتی حقوق";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // button2
            // 
            button2.Font = new System.Drawing.Font("Tahoma", 9F);
            button2.Location = new System.Drawing.Point(446, 16);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(131, 51);
            button2.TabIndex = 1000000016;
            button2.Text = "تنظیم احکلم حقوقی سال جاری";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // tbMaxInsurancable
            // 
            tbMaxInsurancable.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            tbMaxInsurancable.IsBenefitPrice = false;
            tbMaxInsurancable.IsBuyPrice = false;
            tbMaxInsurancable.IsSellPrice = false;
            tbMaxInsurancable.Location = new System.Drawing.Point(298, 36);
            tbMaxInsurancable.MaxLength = 23;
            tbMaxInsurancable.Name = "tbMaxInsurancable";
            tbMaxInsurancable.Price = "0";
            tbMaxInsurancable.Show4User = true;
            tbMaxInsurancable.Size = new System.Drawing.Size(100, 27);
            tbMaxInsurancable.TabIndex = 1000000019;
            tbMaxInsurancable.Tag = "B";
            tbMaxInsurancable.Text = "0";
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("B Yekan", 10F);
            label3.Location = new System.Drawing.Point(279, 169);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(310, 55);
            label3.TabIndex = 1000000021;
            label3.Text = "شعب مشمول معافیت پرداخت سهم کارفرما تا 5 نفر:";
            // 
            // selectBranches1
            // 
            selectBranches1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            selectBranches1.AutoSize = true;
            selectBranches1.Font = new System.Drawing.Font("B Yekan", 10F);
            selectBranches1.ForeColor = System.Drawing.SystemColors.WindowText;
            selectBranches1.Location = new System.Drawing.Point(7, 169);
            selectBranches1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            selectBranches1.Name = "selectBranches1";
            selectBranches1.ReadOnly = false;
            selectBranches1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            selectBranches1.Size = new System.Drawing.Size(265, 55);
            selectBranches1.TabIndex = 1000000022;
            selectBranches1.xCodes = "-2";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Font = new System.Drawing.Font("B Yekan", 10F);
            tabControl1.Location = new System.Drawing.Point(2, 1);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(600, 306);
            tabControl1.TabIndex = 1000000023;
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(groupBox1);
            tabPage4.Controls.Add(mslPrice4);
            tabPage4.Controls.Add(label15);
            tabPage4.Controls.Add(label16);
            tabPage4.Controls.Add(button2);
            tabPage4.Font = new System.Drawing.Font("B Yekan", 10F);
            tabPage4.Location = new System.Drawing.Point(4, 29);
            tabPage4.Name = "tabPage4";
            tabPage4.Size = new System.Drawing.Size(592, 273);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "احکام و مزایا";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // mslPrice4
            // 
            mslPrice4.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            mslPrice4.IsBenefitPrice = false;
            mslPrice4.IsBuyPrice = false;
            mslPrice4.IsSellPrice = false;
            mslPrice4.Location = new System.Drawing.Point(113, 31);
            mslPrice4.MaxLength = 23;
            mslPrice4.Name = "mslPrice4";
            mslPrice4.Price = "0";
            mslPrice4.Show4User = true;
            mslPrice4.Size = new System.Drawing.Size(100, 27);
            mslPrice4.TabIndex = 1000000022;
            mslPrice4.Tag = "B";
            mslPrice4.Text = "0";
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(label6);
            tabPage1.Controls.Add(selectBranches1);
            tabPage1.Controls.Add(label7);
            tabPage1.Controls.Add(tbMaxInsurancable);
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(numericUpDown4);
            tabPage1.Controls.Add(label2);
            tabPage1.Controls.Add(numericUpDown5);
            tabPage1.Font = new System.Drawing.Font("B Yekan", 10F);
            tabPage1.Location = new System.Drawing.Point(4, 29);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(592, 273);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "بیمه";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(label11);
            tabPage2.Controls.Add(tbFreedomTax);
            tabPage2.Controls.Add(label12);
            tabPage2.Controls.Add(button1);
            tabPage2.Font = new System.Drawing.Font("B Yekan", 10F);
            tabPage2.Location = new System.Drawing.Point(4, 29);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(592, 273);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "مالیات";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(chbCalcEidiAfterMax);
            tabPage3.Controls.Add(mslPrice5);
            tabPage3.Controls.Add(label18);
            tabPage3.Controls.Add(label17);
            tabPage3.Controls.Add(label10);
            tabPage3.Controls.Add(mslPrice2);
            tabPage3.Controls.Add(label9);
            tabPage3.Controls.Add(label8);
            tabPage3.Controls.Add(mslPrice1);
            tabPage3.Controls.Add(label4);
            tabPage3.Controls.Add(label5);
            tabPage3.Font = new System.Drawing.Font("B Yekan", 10F);
            tabPage3.Location = new System.Drawing.Point(4, 29);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(592, 273);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "عیدی";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // chbCalcEidiAfterMax
            // 
            chbCalcEidiAfterMax.AutoSize = true;
            chbCalcEidiAfterMax.Font = new System.Drawing.Font("B Yekan", 10F);
            chbCalcEidiAfterMax.Location = new System.Drawing.Point(312, 69);
            chbCalcEidiAfterMax.Name = "chbCalcEidiAfterMax";
            chbCalcEidiAfterMax.Size = new System.Drawing.Size(255, 25);
            chbCalcEidiAfterMax.TabIndex = 1000000033;
            chbCalcEidiAfterMax.Text = "امکان محاسبه عیدی بیشتر از سقف اداره کار";
            chbCalcEidiAfterMax.UseVisualStyleBackColor = true;
            // 
            // mslPrice5
            // 
            mslPrice5.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            mslPrice5.IsBenefitPrice = false;
            mslPrice5.IsBuyPrice = false;
            mslPrice5.IsSellPrice = false;
            mslPrice5.Location = new System.Drawing.Point(339, 176);
            mslPrice5.MaxLength = 23;
            mslPrice5.Name = "mslPrice5";
            mslPrice5.Price = "0";
            mslPrice5.Show4User = true;
            mslPrice5.Size = new System.Drawing.Size(44, 27);
            mslPrice5.TabIndex = 1000000032;
            mslPrice5.Tag = "B";
            mslPrice5.Text = "0";
            // 
            // mslPrice2
            // 
            mslPrice2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            mslPrice2.IsBenefitPrice = false;
            mslPrice2.IsBuyPrice = false;
            mslPrice2.IsSellPrice = false;
            mslPrice2.Location = new System.Drawing.Point(283, 128);
            mslPrice2.MaxLength = 23;
            mslPrice2.Name = "mslPrice2";
            mslPrice2.Price = "0";
            mslPrice2.Show4User = true;
            mslPrice2.Size = new System.Drawing.Size(100, 27);
            mslPrice2.TabIndex = 1000000025;
            mslPrice2.Tag = "B";
            mslPrice2.Text = "0";
            // 
            // mslPrice1
            // 
            mslPrice1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            mslPrice1.IsBenefitPrice = false;
            mslPrice1.IsBuyPrice = false;
            mslPrice1.IsSellPrice = false;
            mslPrice1.Location = new System.Drawing.Point(284, 14);
            mslPrice1.MaxLength = 23;
            mslPrice1.Name = "mslPrice1";
            mslPrice1.Price = "0";
            mslPrice1.Show4User = true;
            mslPrice1.Size = new System.Drawing.Size(100, 27);
            mslPrice1.TabIndex = 1000000022;
            mslPrice1.Tag = "B";
            mslPrice1.Text = "0";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(RegMinitWorkAsDecimal);
            groupBox1.Controls.Add(RegMinitWorkAsMinute);
            groupBox1.Location = new System.Drawing.Point(96, 91);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(481, 103);
            groupBox1.TabIndex = 1000000024;
            groupBox1.TabStop = false;
            groupBox1.Text = "درج اعشار در کارکرد ساعتی";
            // 
            // RegMinitWorkAsMinute
            // 
            RegMinitWorkAsMinute.AutoSize = true;
            RegMinitWorkAsMinute.Location = new System.Drawing.Point(171, 27);
            RegMinitWorkAsMinute.Name = "RegMinitWorkAsMinute";
            RegMinitWorkAsMinute.Size = new System.Drawing.Size(288, 25);
            RegMinitWorkAsMinute.TabIndex = 1000000024;
            RegMinitWorkAsMinute.TabStop = true;
            RegMinitWorkAsMinute.Text = "درج دو رقم اعشار در کارکرد ساعتی بر مبنای دقیقه";
            RegMinitWorkAsMinute.UseVisualStyleBackColor = true;
            // 
            // RegMinitWorkAsDecimal
            // 
            RegMinitWorkAsDecimal.AutoSize = true;
            RegMinitWorkAsDecimal.Location = new System.Drawing.Point(141, 58);
            RegMinitWorkAsDecimal.Name = "RegMinitWorkAsDecimal";
            RegMinitWorkAsDecimal.Size = new System.Drawing.Size(318, 25);
            RegMinitWorkAsDecimal.TabIndex = 1000000025;
            RegMinitWorkAsDecimal.TabStop = true;
            RegMinitWorkAsDecimal.Text = "درج دو رقم اعشار در کارکرد ساعتی بر مبنای صدم ساعت";
            RegMinitWorkAsDecimal.UseVisualStyleBackColor = true;
            // 
            // frmSalarySettings
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(607, 351);
            Controls.Add(tabControl1);
            Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            Name = "frmSalarySettings";
            Tag = "frmSalarySettings";
            Text = "تنظيمات حقوق و دستمزد";
            Load += new System.EventHandler(frmSalarySettings_Load);
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDown5)).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
