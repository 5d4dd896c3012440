using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// A filter box over a grid's binding source: each typed word must occur in one of the filtered columns (FilterColoumn,
    /// ';'-separated; empty: all), on top of the source's own filter; FilterSuffixTextAnd / FilterSuffixTextOR join more
    /// conditions with AND / OR.
    /// </summary>
    public class vshMultiFilterViewPro : UserControl
    {
        public TextBox tbText = new TextBox { Name = "tbText", Dock = DockStyle.Fill };
        private BindingSource filtered;
        private string ownFilter;

        public vshMultiFilterViewPro()
        {
            Controls.Add(tbText);
            tbText.TextChanged += (o, e) => ApplyFilter();
        }

        public BindingSource BindingSrc { get; set; }
        public DataGridView GridView { get; set; }
        public vshNavigator Navigator { get; set; }
        public string FilterColoumn { get; set; } = "";
        public string FilterSuffixTextAnd { get; set; } = "";
        public string FilterSuffixTextOR { get; set; } = "";

        /// <summary>The filtered rows are sorted by the grid's current column.</summary>
        public bool WithSortCol { get; set; }

        public void ApplyFilter()
        {
            var source = BindingSrc ?? GridView?.DataSource as BindingSource;
            var table = (source?.List as DataView)?.Table;
            if (table == null) return;
            if (filtered != source) { filtered = source; ownFilter = source.Filter; }
            var columns = string.IsNullOrEmpty(FilterColoumn) ? table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray() : FilterColoumn.Split(';');
            var words = tbText.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(w => w.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]"));
            var filter = string.Join(" AND ", words.Select(w => "(" + string.Join(" OR ", columns.Select(c => "Convert([" + c + "], 'System.String') LIKE '%" + w + "%'")) + ")"));
            if (!string.IsNullOrEmpty(FilterSuffixTextAnd)) filter = filter == "" ? FilterSuffixTextAnd : "(" + filter + ") AND (" + FilterSuffixTextAnd + ")";
            if (!string.IsNullOrEmpty(FilterSuffixTextOR) && filter != "") filter = "(" + filter + ") OR (" + FilterSuffixTextOR + ")";
            source.Filter = string.IsNullOrWhiteSpace(ownFilter) ? filter : filter == "" ? ownFilter : "(" + ownFilter + ") AND (" + filter + ")";
            if (WithSortCol && GridView?.CurrentCell != null) source.Sort = GridView.CurrentCell.OwningColumn.DataPropertyName;
            Navigator?.SetEnablityButtons();
        }
    }
}
