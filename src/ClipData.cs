/*
 * Serializable record of clipboard content: the text, its starting row and row count, and whether
 * it was copied or cut.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace FixeDMan
{
    [Serializable()]

    public class ClipData {
        
        public enum clip_mode
        {
            copy,
            cut
        }

        public string Text;

        public int rowIndex;
        public int rowCount;
        public clip_mode mode;
    }    
}
