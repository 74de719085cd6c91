/*
 * Code-behind for the settings window, which loads its XAML content.
 */
using System.Windows;

namespace PosClient
{
    /// <summary>
    /// 设置窗口
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Builds the XAML-defined content; App sets the DataContext afterwards.
            InitializeComponent();
        }
    }
}
