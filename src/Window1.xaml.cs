/*
 * Shows three fixed messages in a grid. The constructor attaches both grid handlers before
 * assigning ItemsSource. Grouping adds a count aggregate to each new group descriptor, and after
 * loading, the groups are expanded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.GridView.GridView;
using Telerik.Windows;
using Telerik.Windows.Data;

namespace GridViewCountGeneration
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
            RadGridView1.Grouping += new EventHandler<GridViewGroupingEventArgs>(RadGridView1_Grouping);
            RadGridView1.DataLoaded += new EventHandler<EventArgs>(RadGridView1_DataLoaded);
            RadGridView1.ItemsSource = new Message[]
            {
              new Message { Sender = "tom@cartoon-studio.example", Subject = "Cats are cool", Size = 100 },
              new Message { Sender = "jerry@cartoon-studio.example", Subject = "Mice are cool", Size = 100 },
              new Message { Sender = "spike@cartoon-studio.example", Subject = "Dogs are cool", Size = 100 },
            };
        }

        private void RadGridView1_DataLoaded(object sender, EventArgs e)
        {
            // With no group descriptors there is nothing to expand, so the call is skipped.
            if (RadGridView1.GroupDescriptors.Count > 0)
            {
                RadGridView1.ExpandAllGroups();
            }
        }

        private void RadGridView1_Grouping(object sender, GridViewGroupingEventArgs e)
        {
            // The empty check stops a descriptor that already has aggregates, such as one
            // regrouped again, from getting a second CountFunction; a null descriptor is ignored.
            if (e.GroupDescriptor != null && e.GroupDescriptor.AggregateFunctions.Count == 0)
            {
                e.GroupDescriptor.AggregateFunctions.Add(new CountFunction());
            }
        }
    }
}
