/*
 * Defines a view model on PosViewModelBase that adds nothing beyond a parameterless constructor.
 */
using GalaSoft.MvvmLight.Command;
using PosClient.ViewModel.BaseViewModel;
using System.Timers;
using System.Windows;

namespace PosClient.ViewModel
{
    /// <summary>
    /// 滚动字幕
    /// </summary>
    public class MarqueeControlViewModel : PosViewModelBase
    {
        /// <summary>
        /// Its body is empty, so construction runs just the base constructor.
        /// </summary>
        public MarqueeControlViewModel()
        {

        }


    }
}
