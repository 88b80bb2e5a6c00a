using System.Windows.Forms;
using System.Drawing;

namespace AdvancedDataGridView
{
    /// <summary>
    /// The class of column of TreeGridView control
    /// </summary>
    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// Internal so other types in this assembly can read the default image without the
        /// property.
        /// </summary>
        internal Image _defaultNodeImage;

        /// <summary>
        /// Initializes a new instance of the TreeGridColumn class.
        /// </summary>
        public TreeGridColumn()
        {
            // Every cell this column creates is a TreeGridCell.
            CellTemplate = new TreeGridCell();
        }

        /// <summary>
        /// Clones the current object
        /// </summary>
        /// <returns>Returns clone of current TreeGridColumn</returns>
        public override object Clone()
        {
            TreeGridColumn clone = (TreeGridColumn)base.Clone();
            // base.Clone does not copy this field. The clone shares the same Image instance.
            clone._defaultNodeImage = _defaultNodeImage;
            return clone;
        }

        /// <summary>
        /// Gets or sets default node image of TreeGridColumn.
        /// </summary>
        public Image DefaultNodeImage
        {
            get
            {
                return _defaultNodeImage;
            }
            set
            {
                _defaultNodeImage = value;
            }
        }
    }
}
