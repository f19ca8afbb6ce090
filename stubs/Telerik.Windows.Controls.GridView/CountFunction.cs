// Stand-in for the commercial grid control library, which no package registry serves.
using System.Windows.Data;

namespace Telerik.Windows.Data
{
    /// <summary>
    /// Counts the rows of a group, nested groups' rows included, for the group's header.
    /// </summary>
    public class CountFunction
    {
        public string Calculate(CollectionViewGroup group)
        {
            return "Count: " + group.ItemCount;
        }
    }
}
