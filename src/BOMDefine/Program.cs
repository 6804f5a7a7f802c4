/*
 * Opens the BOM definition window as the program's only window, passing it a proxy on the chosen
 * database file and the authority code; Application.Run returns when that window closes.
 */
namespace Garravik.MES.Forms
{
    #region

    using System;
    using System.Windows.Forms;
    using ApServerProvider;

    #endregion

    /// <summary>
    /// 代替 MES 主程序启动本画面：参数 1 数据库文件（默认 mes.db），参数 2 权限码（默认 31）
    /// </summary>
    internal static class Program
    {
        #region Methods

        [STAThread]
        private static void Main(string[] args)
        {
            RemotingProxy remotingProxy = new RemotingProxy(args.Length > 0 ? args[0] : "mes.db");
            string authSeq = args.Length > 1 ? args[1] : "31";
            Application.Run(new BOMDefine(remotingProxy, 1, authSeq, ""));
        }

        #endregion
    }
}
