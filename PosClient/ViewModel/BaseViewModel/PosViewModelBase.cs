/*
 * MvvmLight base view model that gives every derived view model the current shop name.
 */
using GalaSoft.MvvmLight;
using PosClient.Common.Static;

namespace PosClient.ViewModel.BaseViewModel
{
    /// <summary>
    /// 视图模型基类
    /// </summary>
    public class PosViewModelBase : ViewModelBase
    {
        /// <summary>
        /// 门店名称
        /// </summary>
        public string ShopName
        {
            // The value is read from StaticVariables on each get and no change is raised, so
            // bindings do not refresh if shopname changes later.
            get { return StaticVariables.shopname; }
        }
    }
}
