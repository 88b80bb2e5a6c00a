// Stand-in for the AdvancedDataGridView library's TreeGridCell, which is not available here:
// only what TreeGridColumn uses, a text box cell to serve as its cell template.
using System.Windows.Forms;

namespace AdvancedDataGridView
{
    public class TreeGridCell : DataGridViewTextBoxCell
    {
    }
}
