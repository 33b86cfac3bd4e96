// Stand-in for DLToolkit's FlowListView rows: the items of FlowItemsSource cut into rows of
// ColumnCount items, per group, as the ListView shows them.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DLToolkit.Forms.Controls
{
    /// <summary>
    /// One ListView row: up to ColumnCount items, left to right.
    /// </summary>
    public class FlowRow
    {
        public FlowRow(int columnCount, IReadOnlyList<object> items)
        {
            ColumnCount = columnCount;
            Items = items;
        }

        public int ColumnCount { get; }

        public IReadOnlyList<object> Items { get; }
    }

    /// <summary>
    /// The rows of one FlowItemsSource group; a ListView group when IsGroupingEnabled.
    /// </summary>
    public class FlowGroup : ReadOnlyCollection<FlowRow>
    {
        public FlowGroup(IList<FlowRow> rows)
            : base(rows)
        {
        }
    }
}
