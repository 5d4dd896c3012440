using System.ComponentModel;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The program's binding source: AddNew makes the new item current, as .NET's does (Mono's leaves
    /// the position where it was, so a later EndEdit ends the edit of another item and the new one
    /// is never committed).
    /// </summary>
    public class vshBindingSource : BindingSource
    {
        public vshBindingSource(IContainer container) : base(container)
        {
        }

        public override object AddNew()
        {
            var item = base.AddNew();
            int index = item == null ? -1 : IndexOf(item);
            if (index >= 0 && Position != index) Position = index;
            return item;
        }
    }
}
