// Stand-in for DLToolkit's FlowListView: a ListView that lays FlowItemsSource out in rows of
// columns (per group when grouping), each column a view made from FlowColumnTemplate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;

namespace DLToolkit.Forms.Controls
{
    public class FlowListView : ListView
    {
        public static readonly BindableProperty FlowItemsSourceProperty =
            BindableProperty.Create(nameof(FlowItemsSource), typeof(IEnumerable), typeof(FlowListView), null,
                propertyChanged: (b, o, n) => ((FlowListView)b).Relayout());

        public static readonly BindableProperty FlowColumnTemplateProperty =
            BindableProperty.Create(nameof(FlowColumnTemplate), typeof(DataTemplate), typeof(FlowListView), null,
                propertyChanged: (b, o, n) => ((FlowListView)b).Relayout());

        public static readonly BindableProperty FlowColumnCountProperty =
            BindableProperty.Create(nameof(FlowColumnCount), typeof(int), typeof(FlowListView), 1,
                propertyChanged: (b, o, n) => ((FlowListView)b).Relayout());

        public static readonly BindableProperty FlowItemTappedCommandProperty =
            BindableProperty.Create(nameof(FlowItemTappedCommand), typeof(ICommand), typeof(FlowListView));

        readonly ObservableCollection<FlowGroup> _groups = new ObservableCollection<FlowGroup>();
        readonly ObservableCollection<FlowRow> _rows = new ObservableCollection<FlowRow>();
        readonly List<INotifyCollectionChanged> _watched = new List<INotifyCollectionChanged>();
        readonly ConditionalWeakTable<FlowRow, ViewCell> _cellOfRow = new ConditionalWeakTable<FlowRow, ViewCell>();
        BindingBase _flowGroupColumnCountBinding;

        public FlowListView()
            : this(ListViewCachingStrategy.RetainElement)
        {
        }

        public FlowListView(ListViewCachingStrategy cachingStrategy)
            : base(cachingStrategy)
        {
            FlowGroups = new ReadOnlyObservableCollection<FlowGroup>(_groups);
            ItemTemplate = new DataTemplate(() => new FlowRowCell(this));
            Relayout();
        }

        /// <summary>
        /// Nothing to set up: this stand-in has no platform part.
        /// </summary>
        public static void Init()
        {
        }

        /// <summary>
        /// The items, or with IsGroupingEnabled the groups (each an IEnumerable of items).
        /// </summary>
        public IEnumerable FlowItemsSource
        {
            get { return (IEnumerable)GetValue(FlowItemsSourceProperty); }
            set { SetValue(FlowItemsSourceProperty, value); }
        }

        /// <summary>
        /// The template of a column view: a DataTemplate, or a FlowTemplateSelector.
        /// </summary>
        public DataTemplate FlowColumnTemplate
        {
            get { return (DataTemplate)GetValue(FlowColumnTemplateProperty); }
            set { SetValue(FlowColumnTemplateProperty, value); }
        }

        /// <summary>
        /// Columns per row without grouping, and for a group whose count the binding does not give.
        /// </summary>
        public int FlowColumnCount
        {
            get { return (int)GetValue(FlowColumnCountProperty); }
            set { SetValue(FlowColumnCountProperty, value); }
        }

        /// <summary>
        /// Run with the item when a column view is tapped.
        /// </summary>
        public ICommand FlowItemTappedCommand
        {
            get { return (ICommand)GetValue(FlowItemTappedCommandProperty); }
            set { SetValue(FlowItemTappedCommandProperty, value); }
        }

        /// <summary>
        /// Reads a group's column count with the group as binding source. A plain property, so
        /// that XAML assigns the Binding itself rather than binding this property.
        /// </summary>
        public BindingBase FlowGroupColumnCountBinding
        {
            get { return _flowGroupColumnCountBinding; }
            set
            {
                _flowGroupColumnCountBinding = value;
                Relayout();
            }
        }

        /// <summary>
        /// The rows as laid out, per group (one group with a null Key without grouping).
        /// </summary>
        public ReadOnlyObservableCollection<FlowGroup> FlowGroups { get; }

        /// <summary>
        /// The cell the ListView shows for row rowIndex of group groupIndex (groupIndex 0 without
        /// grouping): its View is the row's Grid, one column view per item. Made on first use and
        /// kept for the row, also when the ListView recycles cells.
        /// </summary>
        public ViewCell GetRowCell(int groupIndex, int rowIndex)
        {
            var row = FlowGroups[groupIndex][rowIndex];
            if (!_cellOfRow.TryGetValue(row, out var cell))
            {
                ITemplatedItemsList<Cell> cells = TemplatedItems;
                if (IsGroupingEnabled)
                {
                    cells = cells.GetGroup(groupIndex);
                }

                cell = (ViewCell)cells[rowIndex];
                _cellOfRow.Add(row, cell);
            }

            return cell;
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == IsGroupingEnabledProperty.PropertyName)
            {
                Relayout();
            }
        }

        void Relayout()
        {
            foreach (var watched in _watched)
            {
                watched.CollectionChanged -= OnSourceChanged;
            }

            _watched.Clear();
            Watch(FlowItemsSource);

            var source = FlowItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var groups = new List<FlowGroup>();
            if (IsGroupingEnabled)
            {
                foreach (var group in source)
                {
                    var items = group as IEnumerable;
                    Watch(items);
                    groups.Add(CutIntoRows(items?.Cast<object>() ?? new[] { group }, ColumnCountOf(group)));
                }
            }
            else
            {
                groups.Add(CutIntoRows(source, FlowColumnCount));
            }

            _groups.Clear();
            _rows.Clear();
            foreach (var group in groups)
            {
                _groups.Add(group);
            }

            if (IsGroupingEnabled)
            {
                ItemsSource = _groups;
            }
            else
            {
                foreach (var row in groups[0])
                {
                    _rows.Add(row);
                }

                ItemsSource = _rows;
            }
        }

        void Watch(object collection)
        {
            if (collection is INotifyCollectionChanged observable)
            {
                observable.CollectionChanged += OnSourceChanged;
                _watched.Add(observable);
            }
        }

        void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Relayout();
        }

        static FlowGroup CutIntoRows(IEnumerable<object> items, int columnCount)
        {
            var columns = Math.Max(columnCount, 1);
            var rows = items
                .Select((item, index) => new { item, index })
                .GroupBy(x => x.index / columns, x => x.item)
                .Select(r => new FlowRow(columns, r.ToList()))
                .ToList();
            return new FlowGroup(rows);
        }

        int ColumnCountOf(object group)
        {
            if (FlowGroupColumnCountBinding == null)
            {
                return FlowColumnCount;
            }

            var reader = new BindingReader { BindingContext = group };
            reader.SetBinding(BindingReader.ValueProperty, FlowGroupColumnCountBinding);
            var value = reader.GetValue(BindingReader.ValueProperty);
            // A Binding serves one target at a time, so it is let go for the next group.
            reader.RemoveBinding(BindingReader.ValueProperty);

            var count = value is IConvertible convertible ? convertible.ToInt32(CultureInfo.InvariantCulture) : 0;
            return count > 0 ? count : FlowColumnCount;
        }

        /// <summary>
        /// The view of a row: a Grid of ColumnCount equal columns, one column view per item.
        /// </summary>
        internal View CreateRowView(FlowRow row)
        {
            var grid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            for (var i = 0; i < row.ColumnCount; i++)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            }

            for (var i = 0; i < row.Items.Count; i++)
            {
                var view = CreateColumnView(row.Items[i], i);
                Grid.SetColumn(view, i);
                grid.Children.Add(view);
            }

            return grid;
        }

        View CreateColumnView(object item, int columnIndex)
        {
            var template = FlowColumnTemplate is FlowTemplateSelector selector
                ? selector.SelectTemplate(item, columnIndex, this)
                : FlowColumnTemplate;
            var content = template?.CreateContent();
            var view = content as View ?? (content as ViewCell)?.View ?? new Label { Text = item?.ToString() };
            view.BindingContext = item;

            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) =>
            {
                var command = FlowItemTappedCommand;
                if (command != null && command.CanExecute(item))
                {
                    command.Execute(item);
                }
            };
            view.GestureRecognizers.Add(tap);
            return view;
        }

        /// <summary>
        /// The cell of a FlowRow: its View is the row's Grid of column views.
        /// </summary>
        class FlowRowCell : ViewCell
        {
            readonly FlowListView _list;

            public FlowRowCell(FlowListView list)
            {
                _list = list;
            }

            protected override void OnBindingContextChanged()
            {
                base.OnBindingContextChanged();
                View = BindingContext is FlowRow row ? _list.CreateRowView(row) : null;
            }
        }

        class BindingReader : BindableObject
        {
            public static readonly BindableProperty ValueProperty =
                BindableProperty.Create("Value", typeof(object), typeof(BindingReader));
        }
    }
}
