namespace Components
{
    /// <summary>
    /// Settings shared by the program's grid columns.
    /// </summary>
    public static class CMP
    {
        /// <summary>
        /// Which keys a column's cells take while they are edited.
        /// </summary>
        public enum CellKeyPress
        {
            /// <summary>The column's own rule: any key in a text column; digits (and a minus sign, and a
            /// decimal point with WithDecimal) in a price column.</summary>
            Default,
            /// <summary>Every key is taken.</summary>
            None
        }
    }
}
