/*
 * Plain holder pairing an ID string with a name and an optional extra object, all settable after
 * construction.
 */
using System.Windows.Forms;


namespace FixeDMan
{
    public class ComboBoxItem
    {
        public ComboBoxItem() 
        {    
        }

        /// <summary>
        /// obj stays null unless a third argument is passed.
        /// </summary>
        public ComboBoxItem(string ID, string name ,string obj = null)
        {
            this.ID = ID;
            this.name = name;
            this.obj = obj;
        }

        public string ID { get; set; }
        public string name { get; set; }
        public object obj { get; set; }
    }
}
