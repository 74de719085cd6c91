using System;
using System.IO;
using System.Windows;
using Maticsoft.DBUtility;
using POS.BLL.T_Base;
using PosClient.Common.Static;
using PosClient.ViewModel;

namespace PosClient
{
    /// <summary>
    /// 程序入口：建库、读取标签打印机地址、注册打印视图模型并打开设置窗口
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The Messenger holds its recipients weakly, so the print view model is kept here for
        /// the program's life.
        /// </summary>
        private PrintViewModel printViewModel;

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            if (!File.Exists(Path.Combine(folder, "PosClient.db")))
            {
                DbHelperSQLite.ExecuteSql(File.ReadAllText(Path.Combine(folder, "PosClient.sql")));
            }

            StaticVariables.SharePara_NetIPAddress_BiaoQian = BaseService.getConfig("SharePara_NetIPAddress_BiaoQian");

            printViewModel = new PrintViewModel();

            MainWindow window = new MainWindow();
            window.DataContext = new SettingViewModel();
            StaticVariables.MainWindowObj = window;
            window.Show();
        }
    }
}
