/*
 * Recomputes the derived amounts on payroll detail rows: salary items calculated from contract
 * data, increment and decrement totals, insurance shares, tax and the net credit. ReCalcSalary
 * commits pending edits, refills the contract, contract-item and formula tables, then runs
 * CalcPrice over every live detail row. CalcPrice writes its results back into the row itself,
 * then refreshes the binding source and the footer sums. The rest of the file holds button and
 * radio handlers, a stored-procedure call that resets the accounting article, and disposal.
 */
namespace SalaryPro
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Components;
    using Lib;

    public partial class frmSalaryCreditPro : frmBase
    {
        #region Private Function  . . .

        /// <summary>
        /// Works on one detail row in fixed stages: salary items, totals, insurance, tax, then the
        /// credit. Later stages read columns written by earlier ones, so the order matters. With
        /// OnlyPrice true the salary-item stage is skipped. With CalcTaxPrice false the stored
        /// xTaxPrice is reused instead of being recomputed from the brackets.
        /// </summary>
        private void CalcPrice(dsSalaryCreditPro.spSalaryCreditDetailsPro_SelectRow r, bool OnlyPrice, bool CalcTaxPrice = true)
        {
            if (!Navigator.Editable)
                return;
            if (r["xPersonel_"] == DBNull.Value)
                return;

            // MazayaIsCalcing blocks any nested call until this call clears it at the very end.
            if (this.MazayaIsCalcing)
                return;
            this.MazayaIsCalcing = true;

            long S;
            bool b;

            if (!OnlyPrice)
            {
                // Only items flagged xCalculateBySalaryPercent are recomputed; each item's
                // formulas are grouped by xBaseKind, from 1 to 5.
                foreach (dsSalaryCreditPro.tSalaryItemRow item in dsSalaryCreditPro1.tSalaryItem.Where(w => w.xCalculateBySalaryPercent).ToList())
                {
                    decimal baseSalary = 0, baseIncome = 0;
                    decimal salary = 0;

                    foreach (dsSalaryCreditPro.tSalaryItemFormulaRow f in dsSalaryCreditPro1.tSalaryItemFormula.Where(w => w.xSalaryItem_ == item.x_ && w.xBaseKind == 1))
                    {
                        decimal i = 0;
                        decimal.TryParse(r[f.xENName].ToString(), out i);
                        baseSalary += i * f.xRate;
                    }
                    foreach (dsSalaryCreditPro.tSalaryItemFormulaRow f in dsSalaryCreditPro1.tSalaryItemFormula.Where(w => w.xSalaryItem_ == item.x_ && w.xBaseKind == 2))
                    {
                        decimal i = 0;
                        decimal.TryParse(r[f.xENName].ToString(), out i);
                        // When the SalaryContractBasedOn setting is not "1", the fraction is read
                        // as sixtieths, e.g. 8.30 becomes 8 + Math.Round(30/60, 2) = 8.5.
                        if (Registery.SystemRecord[Registery.SR.SalaryContractBasedOn] != "1")
                            i = Math.Floor(i) + Math.Round((i - Math.Floor(i)) * 100 / 60, 2);
                        baseIncome += i * f.xRate;

                    }
                    // Mode "1" scales the income part down by 7.33 and other modes scale the
                    // salary part up, e.g. baseSalary 100 and baseIncome 733 give 200 in mode "1"
                    // and 1466 otherwise.
                    if (item["xCalculateForMinBase"].ToString() == "1")
                        salary = baseSalary + baseIncome / 7.33M;
                    else
                        salary = baseSalary * 7.33M + baseIncome;


                    // Kind 3 formulas add this person's contract price for the referenced item,
                    // and kind 4 formulas subtract it. Only the first matching contract row
                    // counts, and a missing one adds nothing.
                    decimal sDutyPrice = 0;
                    foreach (dsSalaryCreditPro.tSalaryItemFormulaRow f in dsSalaryCreditPro1.tSalaryItemFormula.Where(w => w.xSalaryItem_ == item.x_ && w.xBaseKind == 3))
                    {
                        long tempL = 0;
                        if (dsSalaryCreditPro1.tSalaryContractItems.Any(d => d.xSalaryItem_ == f.xBasedOn && d.xPerson_ == r.xPersonel_))
                        {
                            dsSalaryCreditPro.tSalaryContractItemsRow v = dsSalaryCreditPro1.tSalaryContractItems.First(d => d.xSalaryItem_ == f.xBasedOn && d.xPerson_ == r.xPersonel_);
                            long.TryParse(v["xPrice"].ToString(), out tempL);
                            sDutyPrice += tempL;
                        }
                    }

                    decimal sSurplusPrice = 0;
                    foreach (dsSalaryCreditPro.tSalaryItemFormulaRow f in dsSalaryCreditPro1.tSalaryItemFormula.Where(w => w.xSalaryItem_ == item.x_ && w.xBaseKind == 4))
                    {
                        long tempL = 0;
                        if (dsSalaryCreditPro1.tSalaryContractItems.Any(d => d.xSalaryItem_ == f.xBasedOn && d.xPerson_ == r.xPersonel_))
                        {
                            dsSalaryCreditPro.tSalaryContractItemsRow v = dsSalaryCreditPro1.tSalaryContractItems.First(d => d.xSalaryItem_ == f.xBasedOn && d.xPerson_ == r.xPersonel_);
                            long.TryParse(v["xPrice"].ToString(), out tempL);
                            sSurplusPrice += tempL;
                        }
                    }


                    // An unparsable or zero month falls back to 7, which selects the 30-day branch
                    // below.
                    int month = 0;
                    int.TryParse(vshNavigator1["xMonth"].ToString(), out month);
                    if (month == 0)
                        month = 7;

                    int denominatorType = 0;
                    int.TryParse(item["xDenominatorsType"].ToString(), out denominatorType);

                    // Type 1 uses the item's own denominator. Otherwise months 1 to 6 give 31,
                    // month 12 or later gives 29 outside a leap year, and every other month gives
                    // 30; e.g. month 12 in a non-leap year gives 29.
                    decimal denominator
                        = denominatorType == 1 ? item.xDenominator :
                        (month <= 6 ? 31 : (month >= 12 && !Util.CurYearIsLeapYear ? 29 : 30));

                    decimal coefficient = 0;
                    decimal.TryParse(item["xCoefficient"].ToString(), out coefficient);
                    // A missing, unparsable or zero coefficient becomes 1, so it never zeroes the
                    // result.
                    if (coefficient == 0M)
                        coefficient = 1;


                    decimal fixPoint = 0;
                    decimal.TryParse(item["xFixPoint"].ToString(), out fixPoint);


                    // Mode "3" drops the salary factor entirely. For example, duty 3,100,000,
                    // surplus 0, coefficient 1 and denominator 31 give 100,000 plus the fix point.
                    if (item["xCalculateForMinBase"].ToString() == "3")
                        salary = 1;

                    decimal result = ((sDutyPrice - sSurplusPrice) * coefficient * salary / denominator) + fixPoint;

                    r[item.xENName] = result;


                    // Kind 5 formulas copy the person's contract price straight into the formula's
                    // own column, after the item's result has already been stored.
                    foreach (dsSalaryCreditPro.tSalaryItemFormulaRow f in dsSalaryCreditPro1.tSalaryItemFormula.Where(w => w.xSalaryItem_ == item.x_ && w.xBaseKind == 5))
                    {
                        long tempL = 0;
                        if (dsSalaryCreditPro1.tSalaryContractItems.Any(d => d.xSalaryItem_ == f.xBasedOn && d.xPerson_ == r.xPersonel_))
                        {
                            dsSalaryCreditPro.tSalaryContractItemsRow v = dsSalaryCreditPro1.tSalaryContractItems.First(d => d.xSalaryItem_ == f.xBasedOn && d.xPerson_ == r.xPersonel_);
                            long.TryParse(v["xPrice"].ToString(), out tempL);
                            r[f.xENName] = tempL;
                        }
                    }

                }
            }

            S = 0; //مجموع مزایا

            // When any item is flagged xEidIsOff and the row's xEidPrice exceeds a positive system
            // limit, the setting decides the outcome: the excess is either added to S, the
            // insurable base, or the row is clamped to the limit.
            if (dsSalaryCreditPro1.tSalaryItem.Any(w => w.xEidIsOff))
            {
                long Eid = 0, EidSystem = 0;

                long.TryParse(r["xEidPrice"].ToString(), out Eid);
                long.TryParse(Registery.SystemRecord[Registery.SR.EidPrice], out EidSystem);

                bool DecreaseFromTheirWages = Registery.SystemRecord[Registery.SR.DecreaseFromTheirWages] == "1";

                if (EidSystem > 0 && Eid > EidSystem)
                {
                    if (DecreaseFromTheirWages)
                        S += Eid - EidSystem;
                    else
                    {
                        r["xEidPrice"] = EidSystem;
                    }
                }
            }




            long SumIncrement = 0;
            long temp = 0;

            // Values that don't parse as whole numbers count as zero. The total columns are
            // assigned only when their value actually changes.
            foreach (var item in dsSalaryCreditPro1.tSalaryItem.Where(w => w.xIsIncrement))
                SumIncrement += long.TryParse(r[item.xENName].ToString(), out temp) ? temp : 0;
            if ((long.TryParse(r["xSumIncrement"].ToString(), out temp) ? temp : 0) != SumIncrement)
                r.xSumIncrement = SumIncrement;

            long SumDecrement = 0;
            long temp2 = 0;
            foreach (var item in dsSalaryCreditPro1.tSalaryItem.Where(w => !w.xIsIncrement))
                SumDecrement += long.TryParse(r[item.xENName].ToString(), out temp2) ? temp2 : 0;
            if ((long.TryParse(r["xSumDecrement"].ToString(), out temp2) ? temp2 : 0) != SumDecrement)
                r.xSumDecrement = SumDecrement;


            long MaxInsurance = 0;
            long.TryParse(Registery.SystemRecord[Registery.SR.MaxInsurance], out MaxInsurance);

            // S keeps any eid excess from above and adds every insurable item. It is capped at
            // MaxInsurance only when that setting is positive, and a row that isn't insurable gets
            // zero.
            if (bool.TryParse(r["xInsuranceAble"].ToString(), out b) ? b : false)
            {
                foreach (var item in dsSalaryCreditPro1.tSalaryItem.Where(w => w.xInsuranceAble))
                    S += long.TryParse(r[item.xENName].ToString(), out temp) ? temp : 0;

                if (S > MaxInsurance && MaxInsurance > 0)
                    S = MaxInsurance;
                if ((long.TryParse(r["xDutyWithInsurance"].ToString(), out temp2) ? temp2 : 0) != S)
                    r.xDutyWithInsurance = S;
            }
            else
            {
                S = 0;
                r.xDutyWithInsurance = 0;
            }

            // Math.Round with no mode rounds midpoints to even. For S = 10,000,000 this gives
            // 700,000 here, and 2,000,000 below, or 2,300,000 with unemployment.
            decimal Insurance = Math.Round(7M * S / 100);


            bool hasUnemployment = false;
            bool.TryParse(r["xHasUnemployment"].ToString(), out hasUnemployment);
            decimal Insurance20 = Math.Round((20M + (hasUnemployment ? 3 : 0)) * S / 100);

            bool insuranceAble = false;
            bool.TryParse(r["xInsuranceAble"].ToString(), out insuranceAble);
            r["xInsurancePrice"] = insuranceAble ? Insurance : 0;
            r["xMasterInsurancePrice"] = insuranceAble ? Insurance20 : 0;




            decimal XTax = 0;

            // For insurable rows, eid above the taxable limit E is taxed at 10% up to 7E and 20%
            // beyond. With E = 1,000 and eid 10,000 this is 600 + 600 = 1,200. The math is on
            // long, so the /100 truncates.
            if (bool.TryParse(r["xInsuranceAble"].ToString(), out b) ? b : false)
                if (dsSalaryCreditPro1.tSalaryItem.Any(w => w.xEidIsOff))
                {
                    long Eid = 0, EidSystem = 0;
                    long.TryParse(r["xEidPrice"].ToString(), out Eid);
                    long.TryParse(Registery.SystemRecord[Registery.SR.EidPriceForTaxable], out EidSystem);
                    if (Eid > EidSystem)
                        XTax += (Math.Min(EidSystem * 14 / 2, Eid) - EidSystem) * 10 / 100;
                    if (Eid > EidSystem * 14 / 2)
                        XTax += (Eid - (EidSystem * 14 / 2)) * 20 / 100;
                    r["xTaxEidPrice"] = XTax;
                }


            bool IsTaxable = false;
            bool.TryParse(r["xTaxable"].ToString(), out IsTaxable);

            long Tax = 0, Tax2 = 0;
            // Taxable duty is the sum of the taxable items minus the rounded insurance share,
            // stored in xDutyWithTax.
            if (IsTaxable)
            {
                foreach (var item in dsSalaryCreditPro1.tSalaryItem.Where(w => w.xTaxable))
                    Tax += long.TryParse(r[item.xENName].ToString(), out Tax2) ? Tax2 : 0;

                Tax -= (long)Insurance;
                r.xDutyWithTax = Tax;
            }
            else
            {
                Tax = 0;
                r.xDutyWithTax = 0;
            }

            long DutyWithTax = Tax;

            decimal TaxPrice = 0, taxableTotal = 0;

            if (CalcTaxPrice)
            {
                // The exempt amount is the upper bound of the first zero-rate bracket, or 0 when
                // there is none.
                decimal TaxFreePriceLimited = dsSalaryCreditPro1.spSalaryTax_Select.Where(w => w.xTaxRate == 0).Select(w => w.xToPrice).FirstOrDefault();
                if (DutyWithTax <= TaxFreePriceLimited)
                    TaxPrice = 0;

                foreach (var item in dsSalaryCreditPro1.tSalaryItem.Where(w => w.xTaxable))
                    taxableTotal += long.TryParse(r[item.xENName].ToString(), out temp) ? temp : 0;

                // The amount above the exemption, up to taxableTotal, is taxed at a flat 10%. The
                // rest plus the exemption forms normalPart, which is run through the brackets that
                // pass both TaxTable predicates. E.g. duty 12,000, exemption 10,000 and
                // taxableTotal 12,700 give 200 and normalPart 10,000.
                decimal final = DutyWithTax - TaxFreePriceLimited;
                if (final > 0)
                {
                    decimal T0 = Math.Min(taxableTotal, final);
                    decimal normalPart = final - T0 + TaxFreePriceLimited;
                    TaxPrice += (T0 * 10) / 100;

                    var items = dsSalaryCreditPro1.spSalaryTax_Select
                        .Where(w => w.xTaxRate != 0)
                        .Where(this.TaxTable1)
                        .Where(this.TaxTable2)
                        .OrderBy(w => w.xFromPrice);

                    foreach (var item in items)
                    {
                        decimal xFromPrice = Convert.ToDecimal(item["xFromPrice"]);
                        decimal xToPrice = Convert.ToDecimal(item["xToPrice"]);
                        decimal xTaxRate = Convert.ToDecimal(item["xTaxRate"]);
                        // A bracket ending below normalPart is taxed over its full width;
                        // otherwise only the part from its start up to normalPart is taxed.
                        if (xToPrice < normalPart)
                            TaxPrice += ((xToPrice - xFromPrice) * xTaxRate) / 100;
                        else
                            TaxPrice += ((normalPart - xFromPrice) * xTaxRate) / 100;
                    }
                }
                // The stored tax includes the eid tax XTax.
                r["xTaxPrice"] = TaxPrice + XTax;
            }
            else
            {
                // Taking XTax back out keeps the credit below consistent with the stored total,
                // because the credit subtracts both TaxPrice and XTax.
                decimal.TryParse(r["xTaxPrice"].ToString(), out TaxPrice);
                TaxPrice -= XTax;
            }


            r["xDutyWithTax"] = Tax;


            long SumSal = 0;
            // The net credit is the sums read back from the row, minus the insurance share and
            // both taxes.
            r["xCreditPrice"] =
                (long.TryParse(r["xSumIncrement"].ToString(), out SumSal) ? SumSal : 0) -
                (long.TryParse(r["xSumDecrement"].ToString(), out SumSal) ? SumSal : 0) -
                Insurance - TaxPrice - XTax;


            // The grid is refreshed and the sums are recomputed before the re-entry flag is
            // released.
            bsSalaryCreditDetailsPro.ResetCurrentItem();
            this.SetSumDetails();
            this.MazayaIsCalcing = false;
        }

        #endregion Private Function

        #region Events  . . .

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ReCalcSalary();
            MsgLib.Note("محاسبه مجدد حقوق و مزایا ، انجام شد.");
        }

        /// <summary>
        /// Pending grid edits are committed first so the calculation sees them. The three tables
        /// are refilled so the formulas use current contract data. Deleted rows are skipped because
        /// their field values can't be read.
        /// </summary>
        private void ReCalcSalary()
        {
            if (!Navigator.Editable)
                return;
            dg.EndEdit();
            this.bsSalaryCreditDetailsPro.EndEdit();

            tSalaryContractTableAdapter.Fill(this.dsSalaryCreditPro1.tSalaryContract);
            tSalaryContractItemsTableAdapter.Fill(this.dsSalaryCreditPro1.tSalaryContractItems);
            tSalaryItemFormulaTableAdapter.Fill(this.dsSalaryCreditPro1.tSalaryItemFormula);

            RemoveEmptyRow();
            foreach (var r in dsSalaryCreditPro1.spSalaryCreditDetailsPro_Select.Where(x => x.RowState != DataRowState.Deleted))
            {
                CalcPrice(r, false);
            }

            dg.EndEdit();
            this.bsSalaryCreditDetailsPro.EndEdit();
            this.vshNavigator2.EndEdit();
            this.dg.Focus();

            this.SetRow();
        }

        /// <summary>
        /// Both radio buttons only toggle which columns are visible.
        /// </summary>
        private void rbShowSalary_CheckedChanged(object sender, EventArgs e)
        {
            this.SetVisible();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.SetVisible();
        }

        /// <summary>
        /// The credit id comes from the navigator's x_ field, with 0 when it is unparsable. It is
        /// appended as a number to the call to spSalaryCreditPro_ResetArticle, and the confirmation
        /// quotes the article number shown in tbArticleNo.
        /// </summary>
        private void btnResetArticle_Click(object sender, EventArgs e)
        {
            long creditId = 0;
            long.TryParse(Convert.ToString(Navigator["x_"]), out creditId);
            DataTier.GetTableData("Exec spSalaryCreditPro_ResetArticle @x_ = " + creditId, CommandType.Text);
            MsgLib.Note("سند حسابداری به شماره" + this.tbArticleNo.Text + " با موفقیت بازنشانی شد.");
        }
        #endregion Events

        /// <summary>
        /// The designer component container is released only on an explicit dispose, before the
        /// base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
