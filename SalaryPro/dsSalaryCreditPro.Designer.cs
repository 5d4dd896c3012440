using System;

using System.Data;

using System.Xml;

using System.Xml.Schema;

using System.IO;

using System.Runtime.Serialization;

using System.Collections;

using System.ComponentModel;

using System.Data.SqlTypes;

using System.ComponentModel.Design;

using System.Diagnostics;

using System.CodeDom.Compiler;

namespace SalaryPro {

	using System.Data;



	/// <summary>

	///Represents a strongly typed in-memory cache of data.

	///</summary>

    public partial class dsSalaryCreditPro : DataSet {

        

		/// <summary>

		///Represents the strongly named DataTable class.

		///</summary>

        public partial class spSalaryCreditPro_SelectDataTable : TypedTableBase<spSalaryCreditPro_SelectRow> {

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xUser_Editor_Column {

                get {

                    return this.columnxUser_Editor_;

                }

            }

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xRegistrationDateColumn {

                get {

                    return this.columnxRegistrationDate;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xModifyDateColumn {

                get {

                    return this.columnxModifyDate;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xBankAd_Column {

                get {

                    return this.columnxBankAd_;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xDocNoColumn {

                get {

                    return this.columnxDocNo;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xSumPriceColumn {

                get {

                    return this.columnxSumPrice;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xIsCreditColumn {

                get {

                    return this.columnxIsCredit;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xYearColumn {

                get {

                    return this.columnxYear;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xMonthColumn {

                get {

                    return this.columnxMonth;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xTaxAd_Column {

                get {

                    return this.columnxTaxAd_;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xInsuranceAd_Column {

                get {

                    return this.columnxInsuranceAd_;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xMasterInsuranceAd_Column {

                get {

                    return this.columnxMasterInsuranceAd_;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xCenter_Column {

                get {

                    return this.columnxCenter_;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xArticleNoColumn {

                get {

                    return this.columnxArticleNo;

                }

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            [Browsable(false)]

            public int Count {

                get {

                    return this.Rows.Count;

                }

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            public spSalaryCreditPro_SelectRow this[int index] {

                get {

                    return ((spSalaryCreditPro_SelectRow)(this.Rows[index]));

                }

            }
            
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            public event spSalaryCreditPro_SelectRowChangeEventHandler spSalaryCreditPro_SelectRowChanging;

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            public event spSalaryCreditPro_SelectRowChangeEventHandler spSalaryCreditPro_SelectRowChanged;

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            public event spSalaryCreditPro_SelectRowChangeEventHandler spSalaryCreditPro_SelectRowDeleting;

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            public event spSalaryCreditPro_SelectRowChangeEventHandler spSalaryCreditPro_SelectRowDeleted;
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            public void AddspSalaryCreditPro_SelectRow(spSalaryCreditPro_SelectRow row) {

                this.Rows.Add(row);

            }

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public spSalaryCreditPro_SelectRow AddspSalaryCreditPro_SelectRow(string xDate, int xPeriod_, int xArticle_, int xBankCode_, string xBankUC, string xDescription, int xUser_Creator_, int xUser_Editor_, System.DateTime xRegistrationDate, System.DateTime xModifyDate, int xBankAd_, int xDocNo, long xSumPrice, bool xIsCredit, int xYear, int xMonth, int xTaxAd_, int xInsuranceAd_, int xMasterInsuranceAd_, int xCenter_, int xArticleNo) {

                spSalaryCreditPro_SelectRow rowspSalaryCreditPro_SelectRow = ((spSalaryCreditPro_SelectRow)(this.NewRow()));

                object[] columnValuesArray = new object[] {

                        null,

                        xDate,

                        xPeriod_,

                        xArticle_,

                        xBankCode_,

                        xBankUC,

                        xDescription,

                        xUser_Creator_,

                        xUser_Editor_,

                        xRegistrationDate,

                        xModifyDate,

                        xBankAd_,

                        xDocNo,

                        xSumPrice,

                        xIsCredit,

                        xYear,

                        xMonth,

                        xTaxAd_,

                        xInsuranceAd_,

                        xMasterInsuranceAd_,

                        xCenter_,

                        xArticleNo};

                rowspSalaryCreditPro_SelectRow.ItemArray = columnValuesArray;

                this.Rows.Add(rowspSalaryCreditPro_SelectRow);

                return rowspSalaryCreditPro_SelectRow;

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            public spSalaryCreditPro_SelectRow FindByx_(int x_) {

                return ((spSalaryCreditPro_SelectRow)(this.Rows.Find(new object[] {

                            x_})));

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            public override DataTable Clone() {

                spSalaryCreditPro_SelectDataTable cln = ((spSalaryCreditPro_SelectDataTable)(base.Clone()));

                cln.InitVars();

                return cln;

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            protected override DataTable CreateInstance() {

                return new spSalaryCreditPro_SelectDataTable();

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            internal void InitVars() {
            
                this.columnx_ = base.Columns["x_"];

                this.columnxDate = base.Columns["xDate"];

                this.columnxPeriod_ = base.Columns["xPeriod_"];

                this.columnxArticle_ = base.Columns["xArticle_"];

                this.columnxBankCode_ = base.Columns["xBankCode_"];

                this.columnxBankUC = base.Columns["xBankUC"];

                this.columnxDescription = base.Columns["xDescription"];

                this.columnxUser_Creator_ = base.Columns["xUser_Creator_"];

                this.columnxUser_Editor_ = base.Columns["xUser_Editor_"];

                this.columnxRegistrationDate = base.Columns["xRegistrationDate"];

                this.columnxModifyDate = base.Columns["xModifyDate"];

                this.columnxBankAd_ = base.Columns["xBankAd_"];

                this.columnxDocNo = base.Columns["xDocNo"];

                this.columnxSumPrice = base.Columns["xSumPrice"];

                this.columnxIsCredit = base.Columns["xIsCredit"];

                this.columnxYear = base.Columns["xYear"];

                this.columnxMonth = base.Columns["xMonth"];

                this.columnxTaxAd_ = base.Columns["xTaxAd_"];

                this.columnxInsuranceAd_ = base.Columns["xInsuranceAd_"];

                this.columnxMasterInsuranceAd_ = base.Columns["xMasterInsuranceAd_"];

                this.columnxCenter_ = base.Columns["xCenter_"];

                this.columnxArticleNo = base.Columns["xArticleNo"];

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            private void InitClass() {
            
                this.columnx_ = new DataColumn("x_", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnx_);

                this.columnxDate = new DataColumn("xDate", typeof(string), null, MappingType.Element);

                base.Columns.Add(this.columnxDate);

                this.columnxPeriod_ = new DataColumn("xPeriod_", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxPeriod_);

                this.columnxArticle_ = new DataColumn("xArticle_", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxArticle_);

                this.columnxBankCode_ = new DataColumn("xBankCode_", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxBankCode_);

                this.columnxBankUC = new DataColumn("xBankUC", typeof(string), null, MappingType.Element);

                base.Columns.Add(this.columnxBankUC);

                this.columnxDescription = new DataColumn("xDescription", typeof(string), null, MappingType.Element);

                base.Columns.Add(this.columnxDescription);

                this.columnxUser_Creator_ = new DataColumn("xUser_Creator_", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxUser_Creator_);

                this.columnxUser_Editor_ = new DataColumn("xUser_Editor_", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxUser_Editor_);

                this.columnxRegistrationDate = new DataColumn("xRegistrationDate", typeof(global::System.DateTime), null, MappingType.Element);

                base.Columns.Add(this.columnxRegistrationDate);

                this.columnxModifyDate = new DataColumn("xModifyDate", typeof(global::System.DateTime), null, MappingType.Element);

                base.Columns.Add(this.columnxModifyDate);

                this.columnxBankAd_ = new DataColumn("xBankAd_", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxBankAd_);

                this.columnxDocNo = new DataColumn("xDocNo", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxDocNo);

                this.columnxSumPrice = new DataColumn("xSumPrice", typeof(long), null, MappingType.Element);

                base.Columns.Add(this.columnxSumPrice);

                this.columnxIsCredit = new DataColumn("xIsCredit", typeof(bool), null, MappingType.Element);

                base.Columns.Add(this.columnxIsCredit);

                this.columnxYear = new DataColumn("xYear", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxYear);

                this.columnxMonth = new DataColumn("xMonth", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxMonth);

                this.columnxTaxAd_ = new DataColumn("xTaxAd_", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxTaxAd_);

                this.columnxInsuranceAd_ = new DataColumn("xInsuranceAd_", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxInsuranceAd_);

                this.columnxMasterInsuranceAd_ = new DataColumn("xMasterInsuranceAd_", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxMasterInsuranceAd_);

                this.columnxCenter_ = new DataColumn("xCenter_", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxCenter_);

                this.columnxArticleNo = new DataColumn("xArticleNo", typeof(int), null, MappingType.Element);

                base.Columns.Add(this.columnxArticleNo);

                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {

                                this.columnx_}, true));

                this.columnx_.AutoIncrement = true;

                this.columnx_.AutoIncrementSeed = -1;

                this.columnx_.AutoIncrementStep = -1;

                this.columnx_.AllowDBNull = false;

                this.columnx_.ReadOnly = true;

                this.columnx_.Unique = true;

                this.columnxDate.MaxLength = 10;

                this.columnxBankUC.MaxLength = 50;

                this.columnxDescription.MaxLength = 500;

                this.columnxRegistrationDate.AllowDBNull = false;

                this.columnxModifyDate.AllowDBNull = false;

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            public spSalaryCreditPro_SelectRow NewspSalaryCreditPro_SelectRow() {

                return ((spSalaryCreditPro_SelectRow)(this.NewRow()));

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {

                return new spSalaryCreditPro_SelectRow(builder);

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            protected override global::System.Type GetRowType() {

                return typeof(spSalaryCreditPro_SelectRow);

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            protected override void OnRowChanged(DataRowChangeEventArgs e) {

                base.OnRowChanged(e);

                if ((this.spSalaryCreditPro_SelectRowChanged != null)) {

                    this.spSalaryCreditPro_SelectRowChanged(this, new spSalaryCreditPro_SelectRowChangeEvent(((spSalaryCreditPro_SelectRow)(e.Row)), e.Action));

                }

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            protected override void OnRowChanging(DataRowChangeEventArgs e) {

                base.OnRowChanging(e);

                if ((this.spSalaryCreditPro_SelectRowChanging != null)) {

                    this.spSalaryCreditPro_SelectRowChanging(this, new spSalaryCreditPro_SelectRowChangeEvent(((spSalaryCreditPro_SelectRow)(e.Row)), e.Action));

                }

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            protected override void OnRowDeleted(DataRowChangeEventArgs e) {

                base.OnRowDeleted(e);

                if ((this.spSalaryCreditPro_SelectRowDeleted != null)) {

                    this.spSalaryCreditPro_SelectRowDeleted(this, new spSalaryCreditPro_SelectRowChangeEvent(((spSalaryCreditPro_SelectRow)(e.Row)), e.Action));

                }

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            protected override void OnRowDeleting(DataRowChangeEventArgs e) {

                base.OnRowDeleting(e);

                if ((this.spSalaryCreditPro_SelectRowDeleting != null)) {

                    this.spSalaryCreditPro_SelectRowDeleting(this, new spSalaryCreditPro_SelectRowChangeEvent(((spSalaryCreditPro_SelectRow)(e.Row)), e.Action));

                }

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            public void RemovespSalaryCreditPro_SelectRow(spSalaryCreditPro_SelectRow row) {

                this.Rows.Remove(row);

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]

            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {

                XmlSchemaComplexType type = new XmlSchemaComplexType();

                XmlSchemaSequence sequence = new XmlSchemaSequence();

                dsSalaryCreditPro ds = new dsSalaryCreditPro();

                XmlSchemaAny any1 = new XmlSchemaAny();

                any1.Namespace = "http://www.w3.org/2001/XMLSchema";

                any1.MinOccurs = new decimal(0);

                any1.MaxOccurs = decimal.MaxValue;

                any1.ProcessContents = XmlSchemaContentProcessing.Lax;

                sequence.Items.Add(any1);

                XmlSchemaAny any2 = new XmlSchemaAny();

                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";

                any2.MinOccurs = new decimal(1);

                any2.ProcessContents = XmlSchemaContentProcessing.Lax;

                sequence.Items.Add(any2);

                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();

                attribute1.Name = "namespace";

                attribute1.FixedValue = ds.Namespace;

                type.Attributes.Add(attribute1);

                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();

                attribute2.Name = "tableTypeName";

                attribute2.FixedValue = "spSalaryCreditPro_SelectDataTable";

                type.Attributes.Add(attribute2);

                type.Particle = sequence;

                XmlSchema dsSchema = ds.GetSchemaSerializable();

                if (xs.Contains(dsSchema.TargetNamespace)) {

                    MemoryStream s1 = new MemoryStream();

                    MemoryStream s2 = new MemoryStream();

                    try {

                        XmlSchema schema = null;

                        dsSchema.Write(s1);

                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {

                            schema = ((XmlSchema)(schemas.Current));

                            s2.SetLength(0);

                            schema.Write(s2);

                            if ((s1.Length == s2.Length)) {

                                s1.Position = 0;

                                s2.Position = 0;

                                for (; ((s1.Position != s1.Length) 

                                            && (s1.ReadByte() == s2.ReadByte())); ) {

                                    ;

                                }

                                if ((s1.Position == s1.Length)) {

                                    return type;

                                }

                            }

                        }

                    }

                    finally {

                        if ((s1 != null)) {

                            s1.Close();

                        }

                        if ((s2 != null)) {

                            s2.Close();

                        }

                    }

                }

                xs.Add(dsSchema);

                return type;

            }
        }

		/// <summary>

		///Represents the strongly named DataTable class.

		///</summary>

        [Serializable()]

        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class spSalaryCreditDetailsPro_SelectDataTable : TypedTableBase<spSalaryCreditDetailsPro_SelectRow> {
            
            private DataColumn columnx_;

            private DataColumn columnxSalaryCreditPro_;

            private DataColumn columnxPersonel_;

            private DataColumn columnxCodeAd_;

            private DataColumn columnxInsurancePrice;

            private DataColumn columnxMasterInsurancePrice;

            private DataColumn columnxRow;

            private DataColumn columnxSumIncrement;

            private DataColumn columnxCreditPrice;

            private DataColumn columnxTaxPrice;

            private DataColumn columnxDutyWithInsurance;

            private DataColumn columnxDutyWithTax;

            private DataColumn columnxSumDecrement;

            private DataColumn columnxCreditAd_;

            private DataColumn columnxCode;

            private DataColumn columnxCode_Name;

            private DataColumn columnxPersonelNo;

            private DataColumn columnxTaxable;

            private DataColumn columnxInsuranceAble;

            private DataColumn columnxHasUnemployment;

            private DataColumn columnxUnemploymentPrice;

            private DataColumn columnxMasterInsurance20PercentPrice;

            private DataColumn columnxFinalMasterInsurancePrice;

            private DataColumn columnxFinalMasterInsurance20PercentPrice;

            private DataColumn columnxTaxEidPrice;

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public spSalaryCreditDetailsPro_SelectDataTable() {

                this.TableName = "spSalaryCreditDetailsPro_Select";

                this.BeginInit();

                this.InitClass();

                this.EndInit();

            }

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal spSalaryCreditDetailsPro_SelectDataTable(DataTable table) {

                this.TableName = table.TableName;

                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {

                    this.CaseSensitive = table.CaseSensitive;

                }

                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {

                    this.Locale = table.Locale;

                }

                if ((table.Namespace != table.DataSet.Namespace)) {

                    this.Namespace = table.Namespace;

                }

                this.Prefix = table.Prefix;

                this.MinimumCapacity = table.MinimumCapacity;

            }

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected spSalaryCreditDetailsPro_SelectDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {

                this.InitVars();

            }
            
            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn x_Column {

                get {

                    return this.columnx_;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xSalaryCreditPro_Column {

                get {

                    return this.columnxSalaryCreditPro_;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xPersonel_Column {

                get {

                    return this.columnxPersonel_;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xCodeAd_Column {

                get {

                    return this.columnxCodeAd_;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xInsurancePriceColumn {

                get {

                    return this.columnxInsurancePrice;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xMasterInsurancePriceColumn {

                get {

                    return this.columnxMasterInsurancePrice;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xRowColumn {

                get {

                    return this.columnxRow;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xSumIncrementColumn {

                get {

                    return this.columnxSumIncrement;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xCreditPriceColumn {

                get {

                    return this.columnxCreditPrice;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xTaxPriceColumn {

                get {

                    return this.columnxTaxPrice;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xDutyWithInsuranceColumn {

                get {

                    return this.columnxDutyWithInsurance;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xDutyWithTaxColumn {

                get {

                    return this.columnxDutyWithTax;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xSumDecrementColumn {

                get {

                    return this.columnxSumDecrement;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xCreditAd_Column {

                get {

                    return this.columnxCreditAd_;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xCodeColumn {

                get {

                    return this.columnxCode;

                }

            }

            

            [DebuggerNonUserCodeAttribute()]

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn xCode_NameColumn {

                get {

                    return this.columnxCode_Name;

                }

            }
        }
    }

}
