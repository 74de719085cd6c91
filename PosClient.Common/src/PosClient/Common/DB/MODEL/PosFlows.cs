/*
 * Holds one payment flow record behind plain get/set properties with no checks: integer keys for
 * seller, shop and master, text identifiers for serial, card, merchant, terminal and reference
 * numbers, an amount and a trading time. Like the display record, it is Serializable, and its
 * private fields form the serialized shape.
 */
using System;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// PosFlows:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
	[Serializable]
	public class PosFlows
	{
       public PosFlows(){}
		#region Model
        private int _id;
        private int _sellerid;
        private int _shopid;
        private int _masterid;
        private string _serialnum;
        private string _cardnum;
        /// <summary>
        /// PayMoney is decimal, so a sum such as 0.1 plus 0.2 comes out as exactly 0.3 instead of
        /// picking up binary rounding error.
        /// </summary>
        private decimal _paymoney;
        /// <summary>
        /// TradingDate is a non-nullable DateTime, so an unassigned record reports
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _tradingdate;
        private string _merchantnum;
        private string _terminalnum;
        private string _referencenum;
        public int Id
        {
            set{ _id=value;}
            get{return _id;}
        }
        public int SellerId
        {
            set{ _sellerid=value;}
            get{return _sellerid;}
        }
        public int ShopId
        {
            set{ _shopid=value;}
            get{return _shopid;}
        }
        public int MasterId
        {
            set{ _masterid=value;}
            get{return _masterid;}
        }
        public string SerialNum
        {
            set{ _serialnum=value;}
            get{return _serialnum;}
        }
        public string CardNum
        {
            set{ _cardnum=value;}
            get{return _cardnum;}
        }
        public decimal PayMoney
        {
            set{ _paymoney=value;}
            get{return _paymoney;}
        }
        public DateTime TradingDate
        {
            set{ _tradingdate=value;}
            get{return _tradingdate;}
        }
        public string MerchantNum
        {
            set{ _merchantnum=value;}
            get{return _merchantnum;}
        }
        public string TerminalNum
        {
            set{ _terminalnum=value;}
            get{return _terminalnum;}
        }
        public string ReferenceNum
        {
            set{ _referencenum=value;}
            get{return _referencenum;}
        }
		#endregion Model

	}
}
