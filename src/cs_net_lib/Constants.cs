using System.Drawing;
using Tekla.Structures.Drawing;

namespace cs_net_lib
{
    public static class Constants
    {
        /// <summary>
        /// The colours the colour combo offers, each the name of a DrawingColors member. Entry 0
        /// draws nothing and is shown with a dashed border.
        /// </summary>
        public static readonly string[] m_SymbolColorComboboxColorNames =
        {
            "Invisible", "Red", "Green", "Blue", "Black", "Cyan", "Yellow", "Magenta"
        };

        /// <summary>
        /// The swatch of each entry of m_SymbolColorComboboxColorNames, in the same order.
        /// </summary>
        public static readonly Color[] m_SymbolColorComboboxColors =
        {
            Color.White, Color.Red, Color.Green, Color.Blue, Color.Black, Color.Cyan, Color.Yellow, Color.Magenta
        };

        public static readonly Size COLOR_COMBOBOX_ITEM_SIZE = new Size(80, 11);

        /// <summary>
        /// The line types in the order of the dialog's line-style images. The eighth is "no line".
        /// </summary>
        public static readonly LineTypes[] m_lineTypes =
        {
            LineTypes.SolidLine, LineTypes.DashedLine, LineTypes.SlashedLine, LineTypes.DashDot,
            LineTypes.DottedLine, LineTypes.DashDoubleDot, LineTypes.SlashDash, LineTypes.Invisible
        };

        /// <summary>
        /// The plug-in's version, as the About tab shows it.
        /// </summary>
        public static string GetProtectedVersion()
        {
            return typeof(Constants).Assembly.GetName().Version.ToString();
        }
    }
}
