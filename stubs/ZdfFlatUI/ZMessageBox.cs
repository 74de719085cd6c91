// Stand-in for ZdfFlatUI's message box: ZdfFlatUI is a WPF control library that no registry
// serves. It shows the text with WPF's own MessageBox.
using System.Windows;

namespace ZdfFlatUI
{
    public class ZMessageBox
    {
        public static void Show(string message)
        {
            MessageBox.Show(message);
        }
    }
}
