/*
 * Maps a row of the ShopTable table through SqlSugar, keyed by TableId, and tells listeners when
 * its selection flag changes. IsCheck is left out of the mapping, so it lives only in memory. Its
 * setter raises PropertyChanged, which lets a bound view refresh the table's check state.
 */
using SqlSugar;
using System;
using System.ComponentModel;
namespace Lanvario.Core
{
	/// <summary>
	/// 桌台信息
	/// </summary>
	[Serializable]
	[SugarTable("ShopTable")]
	public class ShopTableInfo : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		private bool isCheck;

        protected void OnNotifyPropertyChanged(string strPropertyName)
        {
            // With no handler attached, the call does nothing.
            if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(strPropertyName));
			}
		}

		[SugarColumn(IsPrimaryKey = true, ColumnName = "TableId")]
		public int TableId { get; set; }

		public int SellerId { get; set; }

		public int ShopId { get; set; }

		public int AreaId { get; set; }

		public string AreaName { get; set; }

		public string TableName { get; set; }

		public int SeatNum { get; set; }

		public DateTime AddTime { get; set; }

		public int Status { get; set; }

		public int Orders { get; set; }

		[SugarColumn(IsIgnore = true)]
		public bool IsCheck
		{
            get
            {
                return this.isCheck;
            }
            set
            {
                this.isCheck = value;
				// Raised on every assignment, even when the value is unchanged.
				this.OnNotifyPropertyChanged("IsCheck");
			}
		}

		public ShopTableInfo()
		{
			this.TableId = 0;
			this.SellerId = 0;
			this.ShopId = 0;
			this.AreaId = 0;
			this.AreaName = "";
			this.TableName = "";
			this.SeatNum = 0;
			this.AddTime = DateTime.Now;
			this.Status = 0;
			// Orders starts at 1, while the other numeric fields start at 0.
			this.Orders = 1;
		}
    }
}
