// Stand-in for the AdvancedDataGridView library's TreeGridNode, which is not available here:
// the tree grid's row, only as the type that the node event arguments carry.
using System.Windows.Forms;

namespace AdvancedDataGridView
{
    public class TreeGridNode : DataGridViewRow
    {
    }
}
