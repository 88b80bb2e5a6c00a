using System.Windows.Forms;

namespace AdvancedDataGridView
{
    /// <summary>
    /// The base class for all events related to a TreeGridNode.
    /// </summary>
    public class TreeGridNodeEventBase
    {
        /// <summary>
        /// Shared by the events that carry no Cancel flag.
        /// </summary>
        private TreeGridNode _node;
        /// <summary>
        /// Initialize of TreeGridNodeEventBase
        /// </summary>
        /// <param name="node">TreeGridNode</param>
        public TreeGridNodeEventBase(TreeGridNode node)
        {
            _node = node;
        }

        /// <summary>
        /// TreeGridNode
        /// </summary>
        public TreeGridNode Node
        {
            get
            {
                return _node;
            }
        }
    }

    /// <summary>
    /// This class is used for collapsing events
    /// </summary>
    public class CollapsingEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// This type derives from CancelEventArgs so handlers can set Cancel to stop the collapse.
        /// It cannot also derive from TreeGridNodeEventBase, so it keeps its own node field.
        /// </summary>
        private TreeGridNode _node;
        /// <summary>
        /// Private so the event is always created with a node.
        /// </summary>
        private CollapsingEventArgs()
        {
        }

        /// <summary>
        /// Initializer of CollapsingEventArgs
        /// </summary>
        /// <param name="node">TreeGridNode</param>
        public CollapsingEventArgs(TreeGridNode node)
        {
            _node = node;
        }

        /// <summary>
        /// TreeGridNode
        /// </summary>
        public TreeGridNode Node
        {
            get
            {
                return _node;
            }
        }
    }

    /// <summary>
    /// This class is used for collapsed events
    /// </summary>
    public class CollapsedEventArgs : TreeGridNodeEventBase
    {
        /// <summary>
        /// Initializer of CollapsedEventArgs
        /// </summary>
        /// <param name="node">TreeGridNode</param>
        public CollapsedEventArgs(TreeGridNode node)
            : base(node)
        {
        }
    }
    
    /// <summary>
    /// This class is used for expanding events
    /// </summary>
    public class ExpandingEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// This type derives from CancelEventArgs so handlers can set Cancel to stop the expansion.
        /// For the same reason as the collapsing event, it holds its own node field.
        /// </summary>
        private TreeGridNode _node;
        /// <summary>
        /// Private so the event is always created with a node.
        /// </summary>
        private ExpandingEventArgs()
        {
        }

        /// <summary>
        /// Initializer of ExpandingEventArgs
        /// </summary>
        /// <param name="node">TreeGridNode</param>
        public ExpandingEventArgs(TreeGridNode node)
        {
            _node = node;
        }

        /// <summary>
        /// TreeGridNode
        /// </summary>
        public TreeGridNode Node
        {
            get
            {
                return _node;
            }
        }
    }
   
    /// <summary>
    /// This class is used for expanded events
    /// </summary>
    public class ExpandedEventArgs : TreeGridNodeEventBase
    {
        /// <summary>
        /// Initializer of ExpandedEventArgs
        /// </summary>
        /// <param name="node">TreeGridNode</param>
        public ExpandedEventArgs(TreeGridNode node)
            : base(node)
        {
        }
    }
}
