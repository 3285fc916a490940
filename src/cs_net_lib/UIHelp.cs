using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;

namespace cs_net_lib
{
    /// <summary>
    /// Leads F1 on the form, and the help of its save/load control, to the help page of the key.
    /// </summary>
    public class UIHelp
    {
        public UIHelp(Form form, HelpProvider helpProvider, SaveLoad saveLoad, string helpKey)
        {
            helpProvider.SetHelpKeyword(form, helpKey);
            helpProvider.SetHelpNavigator(form, HelpNavigator.Topic);
            helpProvider.SetShowHelp(form, true);
            saveLoad.HelpFileType = SaveLoad.HelpFileTypeEnum.General;
            saveLoad.HelpKeyword = helpKey;
        }
    }
}
