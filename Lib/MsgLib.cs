/*
 * Shows the program's three message boxes, each reading right to left and aligned right. Alarm and
 * Note only inform the user, while Question returns the user's answer to the caller.
 */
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

        public static void Note(string text)
        {
            MessageBox.Show(text, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Button2 makes No the default, so pressing Enter declines.
        /// </summary>
        public static DialogResult Question(string text)
        {
            return MessageBox.Show(text, "سوال", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
        }
    }
}
