using System.Collections.Generic;
using System.Windows.Forms;

namespace cs_net_lib
{
    /// <summary>
    /// The texts of the plug-ins in one language. A key with no text in that language is shown as
    /// it is.
    /// </summary>
    public class CSLocalization
    {
        private static readonly Dictionary<string, Dictionary<string, string>> texts = new Dictionary<string, Dictionary<string, string>>
        {
            {
                "en-GB", new Dictionary<string, string>
                {
                    { "partPosition", "Part position" },
                    { "assemblyPosition", "Assembly position" },
                    { "profile", "Profile" },
                    { "material", "Material" },
                    { "name", "Name" },
                    { "class", "Class" },
                    { "finish", "Finish" },
                    { "phase", "Phase" },
                    { "length", "Length" },
                    { "size", "Size" },
                    { "symbol", "Symbol" },
                    { "UserDefinedProperty", "User-defined property" },
                    { "text", "Text" },
                    { "template", "Template" },
                    { "tooManyCharactersOnAttribute", "The mark has no room for this item." },
                    { "messagetooManyCharactersInPartMarkAttribute", "A part mark can hold at most 79 characters." }
                }
            }
        };

        private readonly Dictionary<string, string> language;

        public CSLocalization(string language)
        {
            if (!texts.TryGetValue(language, out this.language))
            {
                this.language = new Dictionary<string, string>();
            }
        }

        public string GetText(string key)
        {
            string text;
            return language.TryGetValue(key, out text) ? text : key;
        }

        /// <summary>
        /// Translates the text of the control and of all the controls it holds.
        /// </summary>
        public void Localize(Control control)
        {
            control.Text = GetText(control.Text);
            foreach (Control child in control.Controls)
            {
                Localize(child);
            }
        }
    }
}
