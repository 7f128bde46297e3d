namespace DradeRa.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers {
    /// <summary>
    /// Holds one item's values as strings: the current and new mark, plus the sort mark id and its
    /// calculated value, each paired with a previous value.
    /// </summary>
    public class SortMarkViewItem {
        public string CurrentMark { get; set; } // Текущее значение
        public string NewMark { get; set; } // Новое значение
        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }
        public string CalculatedSortMarkId { get; set; }
        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// Puts all six properties on one line. A null property prints as nothing after its label,
        /// because string interpolation formats null as an empty string.
        /// </summary>
        public override string ToString() {
            return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, " +
                $"Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
