// Stand-in for DockPanelSuite's WeifenLuo.WinFormsUI.Docking.DockContent, which no registry here serves.
// BOMDefine only derives from it, so it is a plain Form and nothing more.
namespace WeifenLuo.WinFormsUI.Docking
{
    #region

    using System.Windows.Forms;

    #endregion

    public class DockContent : Form
    {
    }
}
