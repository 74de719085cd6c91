/*
 * Declares a settlement view model with an empty constructor that adds nothing to its base.
 */
namespace PosClient.ViewModel
{
	using GalaSoft.MvvmLight;
	using PosClient.Common.DB.BLL;
	using PosClient.Common.DB.Model;
	using PosClient.Common.Static;
	using System.Windows;
	
	
	public class SettlementViewModel : PosClient.ViewModel.BaseViewModel.PosViewModelBase
	{
		
		public SettlementViewModel()
		{
		}
	}
}
