using System.Globalization;
using System.Windows.Forms;

namespace cs_net_lib
{
    /// <summary>
    /// Asks for a symbol: the symbol file and the symbol's index in it, given as "file@index".
    /// </summary>
    public class SymbolDialog : UserDefinedDialog
    {
        private readonly NumericUpDown index = new NumericUpDown { Dock = DockStyle.Top, Maximum = 999 };

        public SymbolDialog(IWin32Window owner, CSLocalization cs) : base(owner, cs)
        {
            Controls.Add(index);
            index.BringToFront();
            ClientSize = new System.Drawing.Size(300, 85);
            Text = cs.GetText("symbol");
        }

        public override void SetText(string text)
        {
            int at = text.LastIndexOf('@');
            int number;
            if (at >= 0 && int.TryParse(text.Substring(at + 1), out number))
            {
                base.SetText(text.Substring(0, at));
                index.Value = number;
            }
            else
            {
                base.SetText(text);
            }
        }

        /// <summary>
        /// "file@index", or "" without a file.
        /// </summary>
        public override string GetText()
        {
            string file = base.GetText();
            return file.Length == 0 ? "" : file + "@" + ((int)index.Value).ToString(CultureInfo.InvariantCulture);
        }
    }
}
