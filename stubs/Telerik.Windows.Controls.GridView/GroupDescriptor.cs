// Stand-in for the commercial grid control library, which no package registry serves.
using System.Collections.ObjectModel;

namespace Telerik.Windows.Data
{
    /// <summary>
    /// Groups the grid's rows by one property; each group's header shows the result of every
    /// function in AggregateFunctions.
    /// </summary>
    public class GroupDescriptor
    {
        private readonly string _propertyName;
        private readonly Collection<CountFunction> _aggregateFunctions = new Collection<CountFunction>();

        public GroupDescriptor(string propertyName)
        {
            _propertyName = propertyName;
        }

        public string PropertyName
        {
            get { return _propertyName; }
        }

        public Collection<CountFunction> AggregateFunctions
        {
            get { return _aggregateFunctions; }
        }
    }
}
