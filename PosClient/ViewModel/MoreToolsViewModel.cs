/*
 * Defines a view model on PosViewModelBase whose only member is an empty constructor.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using PosClient.ViewModel.BaseViewModel;
using System.Windows;

namespace PosClient.ViewModel
{
    /// <summary>
    /// 更多工具的视图模型层
    /// </summary>
    public class MoreToolsViewModel : PosViewModelBase
    {
        /// <summary>
        /// Its body is empty, so creating it runs only the inherited base constructor.
        /// </summary>
        public MoreToolsViewModel()
        {
                        }
    }
}
