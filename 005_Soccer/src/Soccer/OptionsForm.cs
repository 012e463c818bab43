using System.Windows.Forms;

namespace Soccer
{
    public class Item
    {
        public string Name;
        public string Value;
        public Item(string Name, string Value)
        {
            this.Name = Name;
            this.Value = Value;
        }
    }
}
