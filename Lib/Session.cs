using System;
using System.Configuration;

namespace Lib
{
    /// <summary>
    /// The signed-in session: the current period (a fiscal year) as the program's config file names it.
    /// </summary>
    public static class Login
    {
        public static class CrdBase
        {
            public static int Period
            {
                get { return int.Parse(ConfigurationManager.AppSettings["Period"]); }
            }
        }
    }

    /// <summary>
    /// The program this build runs as, named in the config file.
    /// </summary>
    public static class Info
    {
        public enum Programs { حقوق_و_دستمزد, نظام_مدار_قرض_الحسنه }

        public static Programs CurrentProgram
        {
            get { return (Programs)Enum.Parse(typeof(Programs), ConfigurationManager.AppSettings["Program"]); }
        }
    }

    /// <summary>
    /// The search-title groups the forms list.
    /// </summary>
    public enum SearchForm { tQuestion = 17 }

    /// <summary>
    /// A key and a row number.
    /// </summary>
    public class KeyAndRow<T1, T2>
    {
        public KeyAndRow(T1 key, T2 row)
        {
            x_ = key;
            xRow = row;
        }

        public T1 x_ { get; set; }
        public T2 xRow { get; set; }
    }
}
