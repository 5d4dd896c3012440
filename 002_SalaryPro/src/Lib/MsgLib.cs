using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// The program's message boxes, right to left.
    /// </summary>
    public static class MsgLib
    {
        public static void Alarm(string text)
        {
            MessageBox.Show(text, "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
        }
    }
}
