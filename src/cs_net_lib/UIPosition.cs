using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace cs_net_lib
{
    /// <summary>
    /// Opens a form where the last form of the same name was closed.
    /// </summary>
    public class UIPosition
    {
        private static readonly Dictionary<string, Point> positions = new Dictionary<string, Point>();

        public UIPosition(Form form, bool remember)
        {
            Point position;
            if (positions.TryGetValue(form.Name, out position))
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = position;
            }
            if (remember)
            {
                form.FormClosed += (sender, e) => positions[form.Name] = form.Location;
            }
        }
    }
}
