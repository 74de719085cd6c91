using System;
namespace Lanvario.Core
{
    /// <summary>
    /// 超市管理员
    /// </summary>
    [Serializable]
    public class AdminSellerUserInfo
    {
        /// <summary>
        /// 操作员ID
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 商家ID
        /// </summary>
        public int SellerId { get; set; }

        /// <summary>
        /// 店铺ID
        /// </summary>
        public int ShopId { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 加密盐值
        /// </summary>
        public string Salt { get; set; }

        /// <summary>
        /// 真实姓名
        /// </summary>
        public string NickName { get; set; }
        /// <summary>
        /// 可管理门店
        /// </summary>
        public string ManagerShops { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public int Sex { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 座机
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// QQ号码
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// E-mail
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 职务
        /// </summary>
        public string Job { get; set; }
        /// <summary>
        /// 通讯地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// POS收银角色
        /// </summary>
        public string PosRole { get; set; }
        /// <summary>
        /// 店铺管理员
        /// </summary>
        public int IsAdmin { get; set; }
        /// <summary>
        /// 折扣权限
        /// </summary>
        public int DiscountLimit { get; set; }

        /// <summary>
        /// 收款员
        /// </summary>
        public int IsCashier { get; set; }

        /// <summary>
        /// 角色ID
        /// </summary>
        public string RoleId { get; set; }


        /// <summary>
        /// 部门ID
        /// </summary>
        public string DepartmentId { get; set; }
        /// <summary>
        /// 部门名
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 用户头像图片
        /// </summary>
        public string Avatar { get; set; }

        /// <summary>
        /// 是否默认
        /// </summary>
        public int IsDefault { get; set; }

        /// <summary>
        /// 用户状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 登录次数
        /// </summary>
        public int Orders { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime { get; set; }

        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime LoginTime { get; set; }

        /// <summary>
        /// 登录IP
        /// </summary>
        public string LoginIP { get; set; }

        /// <summary>
        /// Sets every string property to "" so a new account never holds null text, and sets Sex to
        /// 1, DiscountLimit to 1, IsCashier to 1 and Status to 1. Code that creates accounts can
        /// rely on these defaults and leave those properties unset.
        /// </summary>
        public AdminSellerUserInfo()
        {
            // ShopId starts at 0, so a new account is tied to no particular shop until the caller
            // assigns one.
            this.ShopId = 0;
            this.ShopName = "";
            this.UserName = "";
            this.Password = "";
            // Salt starts as "" alongside Password. A new account therefore holds no salt until
            // the caller sets one.
            this.Salt = "";
            this.NickName = "";
            this.ManagerShops = "";
            this.Sex = 1;
            this.Mobile = "";
            this.Phone = "";
            this.QQ = "";
            this.Email = "";
            this.Job = "";
            this.Address = "";
            this.PosRole = "";
            // A new account is not a shop administrator but can take payments, because IsAdmin is
            // 0 and IsCashier is 1.
            this.IsAdmin = 0;
            this.DiscountLimit = 1;
            this.IsCashier = 1;
            this.RoleId = "";
            this.DepartmentId = "";
            this.DepartmentName = "";
            this.Avatar = "";
            this.IsDefault = 0;
            this.Status = 1;
            // Orders holds the login count, so a new account starts with zero logins.
            this.Orders = 0;
            // DateTime.Now is local time, not UTC. It is read twice, so AddTime and LoginTime can
            // differ by a few ticks. Because LoginTime is set to the creation time, a new account
            // reads as logged in when it was created, even before any real login.
            this.AddTime = System.DateTime.Now;
            this.LoginTime = System.DateTime.Now;
            this.LoginIP = "";
        }
    }
}
