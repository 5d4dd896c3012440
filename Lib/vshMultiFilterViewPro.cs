using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// A filter box over a binding source: each typed word must occur in one of its columns, on top of the source's own
    /// filter.
    /// </summary>
    public class vshMultiFilterViewPro : UserControl
    {
        public TextBox tbText = new TextBox { Name = "tbText", Dock = DockStyle.Fill };
        private string ownFilter;

        public vshMultiFilterViewPro()
        {
            Controls.Add(tbText);
            tbText.TextChanged += (o, e) => ApplyFilter();
        }

        public BindingSource BindingSrc { get; set; }
        public vshNavigator Navigator { get; set; }

        // Settings the designer keeps for the box that no job of the forms here acts on.
        public string FilterColoumn { get; set; }
        public DataGridView GridView { get; set; }
        public string FilterSuffixTextAnd { get; set; }
        public string FilterSuffixTextOR { get; set; }
        public bool WithSortCol { get; set; }

        public void ApplyFilter()
        {
            var table = (BindingSrc?.List as DataView)?.Table;
            if (table == null) return;
            ownFilter = ownFilter ?? BindingSrc.Filter ?? "";
            var words = tbText.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(LikeText);
            var filter = string.Join(" AND ", words.Select(w => "(" + string.Join(" OR ", table.Columns.Cast<DataColumn>()
                .Select(c => "Convert([" + c.ColumnName + "], 'System.String') LIKE '%" + w + "%'")) + ")"));
            BindingSrc.Filter = ownFilter.Trim() == "" ? filter : filter == "" ? ownFilter : "(" + ownFilter + ") AND (" + filter + ")";
            Navigator?.SetEnablityButtons();
        }

        /// <summary>
        /// <paramref name="text"/> as a literal inside a LIKE pattern of a filter expression.
        /// </summary>
        public static string LikeText(string text)
        {
            return text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
        }
    }
}
