using System.Globalization;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// A price box: Price is the plain number, shown with thousands separators when Show4User is set.
    /// </summary>
    public class MslPrice : TextBox
    {
        public bool Show4User { get; set; }
        public bool IsBenefitPrice { get; set; }
        public bool IsBuyPrice { get; set; }
        public bool IsSellPrice { get; set; }

        public string Price
        {
            get { return Text.Replace(",", ""); }
            set { Text = Show4User && decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var price) ? price.ToString("#,0.##", CultureInfo.InvariantCulture) : value; }
        }
    }

}
