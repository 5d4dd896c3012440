using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lib
{
    /// <summary>
    /// Helpers shared by the program's forms.
    /// </summary>
    public static class Util
    {
        private static readonly PersianCalendar persian = new PersianCalendar();

        /// <summary>
        /// The program's folder.
        /// </summary>
        public static string AppPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'); }
        }

        /// <summary>
        /// The folder of the program's report files.
        /// </summary>
        public static string FReportPath
        {
            get { return System.IO.Path.Combine(AppPath, "Reports") + System.IO.Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// The signed-in user, as the program's config file names it.
        /// </summary>
        public static int xCurUser_
        {
            get { return int.Parse(System.Configuration.ConfigurationManager.AppSettings["CurrentUser"]); }
        }

        /// <summary>
        /// Today in the Persian calendar, as yyyy/MM/dd.
        /// </summary>
        public static string xCurDate
        {
            get { return PersianDate(DateTime.Now); }
        }

        /// <summary>
        /// This month's number in the Persian calendar.
        /// </summary>
        public static string xCurMonth
        {
            get { return persian.GetMonth(DateTime.Now).ToString(); }
        }

        /// <summary>
        /// A combo box's selected value as text; "0" when nothing is selected.
        /// </summary>
        public static string ComboNotZero(object selectedValue)
        {
            return selectedValue == null || selectedValue == DBNull.Value ? "0" : selectedValue.ToString();
        }

        private static string PersianDate(DateTime date)
        {
            return persian.GetYear(date) + "/" + persian.GetMonth(date).ToString("00") + "/" + persian.GetDayOfMonth(date).ToString("00");
        }

        /// <summary>
        /// The current period's year, key, first and last dates and whether it is closed, from tPeriod.
        /// </summary>
        public static string xCurPeriodYear
        {
            get { return Login.CrdBase.Period.ToString(); }
        }

        public static int xCurPeriod_
        {
            get { return (int)CurrentPeriod["x_"]; }
        }

        public static string xCurPeriodStartDate
        {
            get { return (string)CurrentPeriod["xStartDate"]; }
        }

        public static string xCurPeriodEndDate
        {
            get { return (string)CurrentPeriod["xEndDate"]; }
        }

        public static bool xIsClosedPeriod
        {
            get { return (bool)CurrentPeriod["xIsClosed"]; }
        }

        public static bool CurYearIsLeapYear
        {
            get { return persian.IsLeapYear(Login.CrdBase.Period); }
        }

        private static DataRow CurrentPeriod
        {
            get
            {
                return DataTier.GetTableData("select x_, xStartDate, xEndDate, xIsClosed from tPeriod where xYear = @xYear", CommandType.Text,
                    new System.Data.SqlClient.SqlParameter("@xYear", Login.CrdBase.Period)).Rows[0];
            }
        }

        /// <summary>
        /// The statement that creates table <paramref name="name"/> with the columns of
        /// <paramref name="table"/>, when no table of that name exists yet.
        /// </summary>
        public static string CreateTABLE(string name, DataTable table)
        {
            var columns = table.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "] " + SqlType(c.DataType) + " NULL");
            return "IF OBJECT_ID(N'" + name + "') IS NULL CREATE TABLE " + name + " (" + string.Join(", ", columns) + ")";
        }

        private static string SqlType(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Int32: return "int";
                case TypeCode.Int64: return "bigint";
                case TypeCode.DateTime: return "datetime";
                default: return "nvarchar(max)";
            }
        }

        /// <summary>
        /// Turns a PHP-serialized value, such as a:2:{s:8:"quantity";i:5;s:5:"price";i:100;}, into
        /// JSON: arrays become objects keyed by their keys. An empty string gives "".
        /// </summary>
        public static string GetSimpleJson(string serialized)
        {
            if (string.IsNullOrEmpty(serialized)) return "";
            var bytes = Encoding.UTF8.GetBytes(serialized);
            int position = 0;
            return JsonConvert.SerializeObject(ReadPhpValue(bytes, ref position));
        }

        private static JToken ReadPhpValue(byte[] text, ref int position)
        {
            char kind = (char)text[position];
            position += 2; // the kind and its ':' (or ';' after N)
            switch (kind)
            {
                case 'N': return JValue.CreateNull();
                case 'i':
                case 'd':
                    {
                        var number = ReadPhpUntil(text, ref position, ';');
                        return long.TryParse(number, out var whole) ? new JValue(whole) : new JValue(decimal.Parse(number, CultureInfo.InvariantCulture));
                    }
                case 'b': return new JValue(ReadPhpUntil(text, ref position, ';') == "1");
                case 's':
                    {
                        // The length counts UTF-8 bytes; the string stands in double quotes.
                        int length = int.Parse(ReadPhpUntil(text, ref position, ':'));
                        var value = Encoding.UTF8.GetString(text, position + 1, length);
                        position += length + 3; // the quotes and the ';'
                        return new JValue(value);
                    }
                case 'a':
                    {
                        int count = int.Parse(ReadPhpUntil(text, ref position, ':'));
                        position++; // '{'
                        var result = new JObject();
                        for (int i = 0; i < count; i++)
                        {
                            var key = ReadPhpValue(text, ref position).ToString();
                            result[key] = ReadPhpValue(text, ref position);
                        }
                        position++; // '}'
                        return result;
                    }
                default: throw new FormatException("Unknown serialized value '" + kind + "' at " + (position - 2));
            }
        }

        private static string ReadPhpUntil(byte[] text, ref int position, char end)
        {
            int start = position;
            while (text[position] != end) position++;
            return Encoding.UTF8.GetString(text, start, position++ - start);
        }
    }
}
