using System;
using System.ComponentModel;

namespace Lanvario.Core
{
    /// <summary>
    /// 用户资料，来自用户数据库的T_Users表结构
    /// </summary>
    [Serializable]
    public class UserInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Only CardSN raises change notification; bindings to any other property will not refresh
        /// when that property is reassigned.
        /// </summary>
        private String _cardSN;

        /// <summary>
        /// 用户编号
        /// </summary>
        public Int32 UserId { get; set; }
        /// <summary>
        /// 用户卡号
        /// </summary>
        public String CardSN
        {
            get { return _cardSN; }
            set
            {
                // Raises the event even when the new value equals the old one, so listeners may
                // receive repeated notices for the same card number.
                _cardSN = value;
                // The name string must match the property name exactly, or WPF bindings on CardSN
                // will ignore the notice.
                OnNotifyPropertyChanged("CardSN");
            }
        }
        /// <summary>
        /// 卡商编号，指代发行卡阵的卡商ID
        /// </summary>
        public Int32 SellerId { get; set; }
        /// <summary>
        /// 所属门店，指代该用户所创建卡阵节点的门店
        /// </summary>
        public Int32 ShopId { get; set; }

        /// <summary>
        /// 所属门店名称
        /// </summary>
        public String ShopName { get; set; }

        /// <summary>
        /// 上级编号
        /// </summary>
        public Int32 LeaderUid { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public String UserName { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public String Password { get; set; }
        /// <summary>
        /// 支付密码
        /// </summary>
        public String PayPwd { get; set; }
        /// <summary>
        /// 密码盐值
        /// </summary>
        public String Salt { get; set; }
        /// <summary>
        /// 昵称
        /// </summary>
        public String NickName { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public String Email { get; set; }
        /// <summary>
        /// 验证邮箱
        /// </summary>
        public String VerifyEmail { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public String Mobile { get; set; }
        /// <summary>
        /// 验证手机
        /// </summary>
        public String VerifyMobile { get; set; }
        /// <summary>
        /// QQ
        /// </summary>
        public String QQ { get; set; }
        /// <summary>
        /// 头像链接
        /// </summary>
        public String Avatar { get; set; }
        /// <summary>
        /// 资金
        /// </summary>
        public Decimal UserMoney { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public Decimal UserScore { get; set; }
        /// <summary>
        /// 支付次数
        /// </summary>
        public Int32 PayTimes { get; set; }
        /// <summary>
        /// 支付进账
        /// </summary>
        public Decimal PayInAmount { get; set; }
        /// <summary>
        /// 支付出账
        /// </summary>
        public Decimal PayOutAmount { get; set; }
        /// <summary>
        /// 支付进账积分
        /// </summary>
        public Decimal PayInScoreAmount { get; set; }
        /// <summary>
        /// 支付出账积分
        /// </summary>
        public Decimal PayOutScoreAmount { get; set; }
        /// <summary>
        /// 等级编号
        /// </summary>
        public Int32 RankId { get; set; }

        /// <summary>
        /// 等级名称
        /// </summary>
        public String RankName { get; set; }

        /// <summary>
        /// 消费积分
        /// </summary>
        public Int32 RankCredits { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        public DateTime Birthday { get; set; }
        /// <summary>
        /// 性别：1.男/2.女
        /// </summary>
        public Int32 Sex { get; set; }
        /// <summary>
        /// 状态：1.正常/2.禁用。禁用后不可登录
        /// </summary>
        public Int32 Status { get; set; }
        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime LoginTime { get; set; }
        /// <summary>
        /// 登录IP
        /// </summary>
        public String LoginIP { get; set; }
        /// <summary>
        /// 登录来源
        /// </summary>
        public Int32 LoginSource { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 添加IP
        /// </summary>
        public String AddIP { get; set; }
        /// <summary>
        /// 添加来源：1.移动WAP站/2.PC-WEB站/3.终端，其他预留
        /// </summary>
        public Int32 AddSource { get; set; }
        /// <summary>
        /// 停用时间，账号封禁的解封时间为[停用时间,+∞)
        /// </summary>
        public DateTime StopTime { get; set; }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public String RealName { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public String IDCard { get; set; }
        /// <summary>
        /// 登录次数/熔断保护确保不被恶意撞库
        /// </summary>
        public Int32 LoginNum { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        public Int32 Province { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public Int32 City { get; set; }
        /// <summary>
        /// 地区
        /// </summary>
        public Int32 Country { get; set; }
        /// <summary>
        /// 城镇
        /// </summary>
        public Int32 Town { get; set; }
        /// <summary>
        /// The property changed event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Takes the property name as free text; a misspelled name compiles without error and
        /// leaves bindings silently stale.
        /// </summary>
        protected void OnNotifyPropertyChanged(string strPropertyName)
        {
            // Without subscribers the event is null and invoking it would throw
            // NullReferenceException. The field is read twice, so a handler removed on another
            // thread between the check and the call can still cause that exception.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(strPropertyName));
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UserInfo()
        {
            // Every string starts as empty and every number as zero, so readers need no null
            // checks on a fresh record; Sex and Status start at 1, the first value listed in their
            // summaries.
            UserId = 0;
            // Sets the backing field rather than CardSN, so construction raises no
            // PropertyChanged; nothing could be subscribed yet anyway.
            _cardSN = "";
            SellerId = 0;
            ShopId = 0;
            ShopName = "";
            LeaderUid = 0;
            UserName = "";
            Password = "";
            PayPwd = "";
            Salt = "";
            NickName = "";
            Email = "";
            VerifyEmail = "";
            Mobile = "";
            VerifyMobile = "";
            QQ = "";
            Avatar = "";
            UserMoney = 0;
            UserScore = 0;
            PayTimes = 0;
            PayInAmount = 0;
            PayOutAmount = 0;
            PayInScoreAmount = 0;
            PayOutScoreAmount = 0;
            RankId = 0;
            RankName = "";
            RankCredits = 0;
            // Convert.ToDateTime parses with the current culture; this ISO date string parses the
            // same under common cultures, but the result is DateTimeKind.Unspecified, unlike the
            // DateTime.Now values set below.
            Birthday = Convert.ToDateTime("1990-01-01");
            Sex = 1;
            Status = 1;
            // LoginTime and AddTime take the local clock at construction, so two records built a
            // moment apart differ slightly, and neither value means a real login or creation until
            // it is overwritten.
            LoginTime = DateTime.Now;
            LoginIP = "";
            LoginSource = 0;
            AddTime = DateTime.Now;
            AddIP = "";
            AddSource = 0;
            // Sets the stop time a hundred years past creation, so a freshly built record is not
            // treated as stopped at any normal date; a stored value replaces it on load.
            StopTime = DateTime.Now.AddYears(100);
            RealName = "";
            IDCard = "";
            LoginNum = 0;
            Province = 0;
            City = 0;
            Country = 0;
            Town = 0;
        }
    }
    // End Class
}
// End Namespace
