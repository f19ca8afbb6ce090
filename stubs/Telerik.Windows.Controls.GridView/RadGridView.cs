// Stand-in for the commercial grid control library, which no package registry serves.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.GridView.GridView;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A DataGrid whose column header click groups the rows by that column instead of sorting
    /// them. Each group shows as an expander, collapsed until ExpandAllGroups is called after
    /// the load that made it.
    /// </summary>
    public class RadGridView : DataGrid
    {
        private readonly Collection<GroupDescriptor> _groupDescriptors = new Collection<GroupDescriptor>();
        private bool _groupsExpanded;

        public event EventHandler<EventArgs> DataLoaded;

        public event EventHandler<GridViewGroupingEventArgs> Grouping;

        public Collection<GroupDescriptor> GroupDescriptors
        {
            get { return _groupDescriptors; }
        }

        /// <summary>
        /// Opens every group of the current load: the groups are drawn after the load, and each
        /// opens as it is drawn.
        /// </summary>
        public void ExpandAllGroups()
        {
            _groupsExpanded = true;
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            OnDataLoaded();
        }

        /// <summary>
        /// Raises Grouping before the rows are grouped, so that the handler's functions are in
        /// place when the group headers are drawn; a column already grouped is not grouped again.
        /// </summary>
        protected override void OnSorting(DataGridSortingEventArgs eventArgs)
        {
            string propertyName = eventArgs.Column.SortMemberPath;
            GroupDescriptor descriptor = _groupDescriptors.FirstOrDefault(d => d.PropertyName == propertyName);
            bool grouped = descriptor != null;
            if (!grouped)
            {
                descriptor = new GroupDescriptor(propertyName);
            }
            if (Grouping != null)
            {
                Grouping(this, new GridViewGroupingEventArgs(descriptor));
            }
            if (grouped)
            {
                return;
            }
            _groupDescriptors.Add(descriptor);
            GroupStyle.Add(CreateGroupStyle(descriptor));
            Items.GroupDescriptions.Add(new PropertyGroupDescription(propertyName));
            OnDataLoaded();
        }

        private void OnDataLoaded()
        {
            _groupsExpanded = false;
            if (DataLoaded != null)
            {
                DataLoaded(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The style of one grouping level: an expander that holds the group's rows.
        /// </summary>
        private GroupStyle CreateGroupStyle(GroupDescriptor descriptor)
        {
            FrameworkElementFactory expander = new FrameworkElementFactory(typeof(Expander));
            expander.SetValue(TagProperty, descriptor);
            expander.AddHandler(LoadedEvent, new RoutedEventHandler(Group_Loaded));
            expander.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));
            Style style = new Style(typeof(GroupItem));
            style.Setters.Add(new Setter(TemplateProperty, new ControlTemplate(typeof(GroupItem)) { VisualTree = expander }));
            return new GroupStyle { ContainerStyle = style };
        }

        /// <summary>
        /// Heads a group with its value and the result of each function of its level's descriptor.
        /// </summary>
        private void Group_Loaded(object sender, RoutedEventArgs e)
        {
            Expander expander = (Expander)sender;
            CollectionViewGroup group = (CollectionViewGroup)expander.DataContext;
            string header = Convert.ToString(group.Name);
            foreach (CountFunction function in ((GroupDescriptor)expander.Tag).AggregateFunctions)
            {
                header += "  " + function.Calculate(group);
            }
            expander.Header = header;
            if (_groupsExpanded)
            {
                expander.IsExpanded = true;
            }
        }
    }
}
