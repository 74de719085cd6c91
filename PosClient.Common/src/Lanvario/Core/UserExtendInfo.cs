/*
 * Holds one customer's member state for the point-of-sale client: profile, rank discount, the
 * chosen times card and service item, the chosen deposit, plus lists of cards, deposits and
 * services and an overall deposit rule. Only the five single-selection properties raise
 * PropertyChanged; replacing a list or the deposit rule sends no notification. Setting the chosen
 * times card also resets the other cards in UserTimesCardList, so that list should be filled
 * before a card is chosen. The constructor gives every field an empty object, so nothing starts
 * out null.
 */
using PosClient.Common.DB.Model;
using System.Collections.Generic;
using System.ComponentModel;

namespace Lanvario.Core
{
    public class UserExtendInfo : INotifyPropertyChanged
    {
        private UserInfo user;
        /// <summary>
        /// 用户当前信息
        /// </summary>
        public UserInfo User
        {
            get { return this.user; }
            set
            {
                this.user = value;
                OnNotifyPropertyChanged("User");
            }
        }
        private UserRankInfo userRank;
        /// <summary>
        /// 会员优惠信息
        /// </summary>
        public UserRankInfo UserRank
        {
            get { return this.userRank; }
            set
            {
                this.userRank = value;
                OnNotifyPropertyChanged("UserRank");
            }
        }
        private UserTimesCardInfo userTimesCard;
        /// <summary>
        /// 次卡当前信息
        /// </summary>
        public UserTimesCardInfo UserTimesCardInfo
        {
            get { return this.userTimesCard; }
            set
            {
                // The field is stored before the loop, so the new card is already in place when
                // the reset runs.
                this.userTimesCard = value;
                //重置选中的次卡状态
                foreach (var item in this.UserTimesCardList)
                {
                    // Cards are matched by id, not by reference. With cards 1, 2 and 3 in the
                    // list, choosing card 2 clears IsCheck and RetreatTimes on cards 1 and 3 and
                    // leaves card 2 as it was.
                    if (item.TimesCardId != value.TimesCardId)
                    {
                        item.IsCheck = false;
                        item.RetreatTimes = 0;
                    }
                }
                // The event is raised after the reset, so listeners see the other cards already
                // cleared.
                OnNotifyPropertyChanged("UserTimesCardInfo");
            }
        }
        private UserTimesCardItemInfo userTimesCardItem;
        /// <summary>
        /// 本次使用的次卡信息
        /// </summary>
        public UserTimesCardItemInfo UserTimesCardItemInfo
        {
            get { return this.userTimesCardItem; }
            set
            {
                this.userTimesCardItem = value;
                OnNotifyPropertyChanged("UserTimesCardItemInfo");
            }
        }
        private UserDepositInfo userDeposit;
        /// <summary>
        /// 本次使用的储值规则信息
        /// </summary>
        public UserDepositInfo UserDepositInfo
        {
            get { return this.userDeposit; }
            set
            {
                this.userDeposit = value;
                OnNotifyPropertyChanged("UserDepositInfo");
            }
        }
        private List<UserTimesCardInfo> userTimesCardList;
        /// <summary>
        /// 用户次卡列表
        /// </summary>
        public List<UserTimesCardInfo> UserTimesCardList
        {
            get { return this.userTimesCardList; }
            // Assigning a new list raises no PropertyChanged, so bound views are not told. A null
            // list would also make the UserTimesCardInfo setter fail when it loops.
            set { this.userTimesCardList = value; }
        }
        private List<UserDepositInfo> userDepositInfoList;
        /// <summary>
        /// 用户储值列表
        /// </summary>
        public List<UserDepositInfo> UserDepositInfoList
        {
            get { return this.userDepositInfoList; }
            set { this.userDepositInfoList = value; }
        }
        private List<UserTimesCardItemInfo> userTimesCardItemList;
        /// <summary>
        /// 次卡服务列表
        /// </summary>
        public List<UserTimesCardItemInfo> UserTimesCardItemList
        {
            get { return this.userTimesCardItemList; }
            // Like the other list setters, this stores the given reference as is, with no
            // notification.
            set { this.userTimesCardItemList = value; }
        }
        private DepositRuleInfo depositRuleInfo;
        /// <summary>
        /// 总会员卡储值规则
        /// </summary>
        public DepositRuleInfo DepositRuleInfo
        {
            get { return this.depositRuleInfo; }
            set { this.depositRuleInfo = value; }
        }
        /// <summary>
        /// This list has the same element type as UserTimesCardItemList but is a separate instance;
        /// nothing in this class links the two.
        /// </summary>
        private List<UserTimesCardItemInfo> userTimesCardItemInfoList;
        /// <summary>
        /// 次卡服务列表
        /// </summary>
        public List<UserTimesCardItemInfo> UserTimesCardItemInfoList
        {
            get { return this.userTimesCardItemInfoList; }
            set { this.userTimesCardItemInfoList = value; }
        }

        public UserExtendInfo()
        {
            // Every property starts with an empty object or empty list, so callers can read
            // members and loop over lists without null checks.
            this.user = new UserInfo();
            this.userRank = new UserRankInfo();
            this.userTimesCard = new UserTimesCardInfo();
            this.userTimesCardItem = new UserTimesCardItemInfo();
            this.userDeposit = new UserDepositInfo();
            this.userTimesCardList = new List<UserTimesCardInfo>();
            this.userDepositInfoList = new List<UserDepositInfo>();
            this.userTimesCardItemList = new List<UserTimesCardItemInfo>();
            this.depositRuleInfo = new DepositRuleInfo();
            this.userTimesCardItemInfoList = new List<UserTimesCardItemInfo>();
        }

        #region INotifyPropertyChanged 成员
        /// <summary>
        /// INotifyPropertyChanged 事件处理程序
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// INotifyPropertyChanged 通知事件
        /// </summary>
        /// <param name="strPropertyName">属性名</param>
        protected void OnNotifyPropertyChanged(string strPropertyName)
        {
            // PropertyChanged is null while nobody has subscribed, so the check skips raising the
            // event in that case.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(strPropertyName));
            }
        }
        #endregion
    }
}
