/*
 * Bundles a name, display text and selected flag into one nested object, with all three set by the
 * constructor and still writable afterwards.
 */
using System.Windows.Forms;
using Lib;

namespace SalaryPro
{
    public partial class frmSalaryCreditPro : frmBase
    {

        public class Col
        {

            /// <summary>
            /// Arguments are stored unchanged, with no null or empty checks.
            /// </summary>
            public Col(string name, string text, bool isSelected)
            {
                xName = name;
                xText = text;
                xIsSelected = isSelected;
            }
            public string xName { get; set; }
            public string xText { get; set; }
            public bool xIsSelected { get; set; }
        }
    }
}
