using System.Windows.Forms;

namespace cs_net_lib
{
    /// <summary>
    /// Asks for one line of text, with OK and Cancel.
    /// </summary>
    public class UserDefinedDialog : Form
    {
        protected readonly TextBox textBox = new TextBox { Dock = DockStyle.Top };
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };

        public UserDefinedDialog(IWin32Window owner, CSLocalization cs)
        {
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(textBox);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 60);
            cs.Localize(this);
        }

        public virtual void SetText(string text)
        {
            textBox.Text = text;
        }

        public virtual string GetText()
        {
            return textBox.Text;
        }
    }
}
