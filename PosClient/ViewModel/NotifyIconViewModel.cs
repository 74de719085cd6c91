/*
 * Defines a view model on PosViewModelBase with no fields, properties or commands, just a
 * parameterless constructor.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using PosClient.ViewModel.BaseViewModel;
using System.Windows;

namespace PosClient.ViewModel
{
    /// <summary>
    /// 长驻托盘的tabitem的视图模型层
    /// </summary>
    public class NotifyIconViewModel : PosViewModelBase
    {
        /// <summary>
        /// It does no work itself; the PosViewModelBase constructor runs implicitly before this
        /// empty body.
        /// </summary>
        public NotifyIconViewModel()
        {
                  }

        }
}
