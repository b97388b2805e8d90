using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// The settings of one nogging row, numbered from zero.
    /// </summary>
    public class NoggingInfoVM : RuleParameterProviderBase
    {
        private static readonly (int Value, string Numeral)[] numerals =
        {
            (1000, "M"), (900, "CM"), (500, "D"), (400, "CD"), (100, "C"), (90, "XC"),
            (50, "L"), (40, "XL"), (10, "X"), (9, "IX"), (5, "V"), (4, "IV"), (1, "I")
        };

        public int Index { get; set; }

        /// <summary>
        /// The suffix that tells this row apart: a space and the row's Roman number, counted from
        /// one, e.g. " II" for index 1.
        /// </summary>
        public string GetRomanNumberFromIndex(int index)
        {
            string roman = "";
            int number = index + 1;
            foreach (var (value, numeral) in numerals)
                for (; number >= value; number -= value)
                    roman += numeral;

            return " " + roman;
        }
    }
}
