// Stand-in for the commercial grid control library, which no package registry serves.
using System;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls.GridView.GridView
{
    /// <summary>
    /// Carries the descriptor that the grid is about to group by.
    /// </summary>
    public class GridViewGroupingEventArgs : EventArgs
    {
        private readonly GroupDescriptor _groupDescriptor;

        public GridViewGroupingEventArgs(GroupDescriptor groupDescriptor)
        {
            _groupDescriptor = groupDescriptor;
        }

        public GroupDescriptor GroupDescriptor
        {
            get { return _groupDescriptor; }
        }
    }
}
