namespace Components
{
    /// <summary>
    /// The program's number box.
    /// </summary>
    public class NumericUpDown : System.Windows.Forms.NumericUpDown
    {
    }
}
