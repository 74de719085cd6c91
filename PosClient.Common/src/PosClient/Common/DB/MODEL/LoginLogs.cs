/*
 * Serializable login record naming which seller, and which of that seller's users, logged in and
 * by what method. The three int properties read and write their fields directly, so each starts at
 * 0.
 */
using System;
namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// 登录记录
    /// </summary>
    [Serializable]
    public class LoginLogs
    {
        public LoginLogs()
        { }
        #region Model
        private int _sellerid;
        private int _userid;
        /// <summary>
        /// LoginType is an int code with no range check here, so any int value is accepted,
        /// including the default 0.
        /// </summary>
        private int _logintype;
        /// <summary>
        /// 卖方ID
        /// </summary>
        public int SellerId
        {
            set { _sellerid = value; }
            get { return _sellerid; }
        }
        /// <summary>
        /// 卖方员工ID
        /// </summary>
        public int UserId
        {
            set { _userid = value; }
            get { return _userid; }
        }
        /// <summary>
        /// 登录方式（枚举）
        /// </summary>
        public int LoginType
        {
            set { _logintype = value; }
            get { return _logintype; }
        }
        #endregion Model

    }
}
