/*
 * Keeps two sets of settings, both keyed by the name of an enum member. Renaming a member of SR or
 * STR therefore loses its stored value. SystemRecord reads from tSystemRecord on each get and
 * holds sets in memory until UpdateRegister writes them. StationRecord reads and writes the
 * current user's registry at once.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace Lib
{
    /// <summary>
    /// The program's settings (SystemRecord, kept in the database's tSystemRecord) and this
    /// machine's settings (StationRecord, kept in the registry). A value never stored reads as "".
    /// </summary>
    public static class Registery
    {
        public enum SR
        {
            SCM_MaxInsurancable, SCM_FreedomTax1, Scm_EmployeeShare1, Scm_EmployeeShare2, SCM_ExceptionFor5, SCM_WorkersMin,
            SCM_EidiMax, SCM_EidiMin, IsEidiAfterMax, MinitWorkAsMinute, IfPeriodChange, MaxInsurance, EidPrice, EidPriceForTaxable,
            DecreaseFromTheirWages, SalaryContractBasedOn, AccountingEadiKindIsEidyPricingAutometic
        }

        public enum STR { NumberOfCopyPrint }

        public static readonly SystemRecords SystemRecord = new SystemRecords();
        public static readonly StationRecords StationRecord = new StationRecords();

        /// <summary>
        /// Stores the settings set since the last store.
        /// </summary>
        public static void UpdateRegister()
        {
            SystemRecord.Store();
        }

        public class SystemRecords
        {
            /// <summary>
            /// Pending values, keyed by the SR name.
            /// </summary>
            private readonly Dictionary<string, string> changed = new Dictionary<string, string>();

            /// <summary>
            /// The value set since the last store, else the stored one.
            /// </summary>
            public string this[SR key]
            {
                get
                {
                    if (changed.TryGetValue(key.ToString(), out var value)) return value;
                    var rows = DataTier.GetTableData("select xValue from tSystemRecord where xKey = @xKey", CommandType.Text, new SqlParameter("@xKey", key.ToString())).Rows;
                    return rows.Count == 0 ? "" : rows[0][0].ToString();
                }
                set
                {
                    // The comparison goes through the getter, so a pending change set back to the
                    // stored value stays pending. For example, stored "5", then set "7", then set
                    // "5" leaves "5" pending, and Store rewrites it.
                    if (this[key] != value) changed[key.ToString()] = value;
                }
            }

            internal void Store()
            {
                // Each pending key is deleted and then inserted, so a key the table lacks is
                // created. The clear comes after the loop, so if a write fails, every change stays
                // pending.
                foreach (var pair in changed)
                    DataTier.GetTableData("delete from tSystemRecord where xKey = @xKey; insert into tSystemRecord (xKey, xValue) values (@xKey, @xValue)",
                        CommandType.Text, new SqlParameter("@xKey", pair.Key), new SqlParameter("@xValue", pair.Value));
                changed.Clear();
            }
        }

        public class StationRecords
        {
            private const string KeyPath = @"Software\Accounting\Station";

            public string this[STR key]
            {
                // CreateSubKey creates the key when it is absent, so a first read on a new machine
                // gives "" instead of failing.
                get { using (var registryKey = Registry.CurrentUser.CreateSubKey(KeyPath)) return registryKey.GetValue(key.ToString(), "").ToString(); }
                set { using (var registryKey = Registry.CurrentUser.CreateSubKey(KeyPath)) registryKey.SetValue(key.ToString(), value); }
            }
        }
    }
}
