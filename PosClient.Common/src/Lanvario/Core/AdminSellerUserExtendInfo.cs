/*
 * Holds the result of a seller-user login: a wrapper with a code, a message and a data payload
 * that bundles user, seller, shop, payment account and machine details with an update version and
 * a token. Both constructors give every reference member a new object or a string, so a freshly
 * built instance has no null members.
 */
namespace Lanvario.Core
{
    public class AdminSellerUserExtendInfo
    {
        public AdminSellerUserInfo AdminSellerUserInfo { get; set; }

        public SellerInfo SellerInfo { get; set; }

        public ShopInfo ShopInfo { get; set; }

        public AlipayAccountInfo AlipayAccountInfo { get; set; }

        public WeChatAccountInfo WeChatAccountInfo { get; set; }

        public int UpdateVer { get; set; }




        public int MachineId { get; set; }
        public string MachineName { get; set; }

        public string MachineGuid { get; set; }


        public string EnableDays { get; set; }

        public string Token { get; set; }

        public AdminSellerUserExtendInfo()
        {
            AdminSellerUserInfo = new AdminSellerUserInfo();
            SellerInfo          = new SellerInfo();
            ShopInfo            = new ShopInfo();
            AlipayAccountInfo   = new AlipayAccountInfo();
            WeChatAccountInfo   = new WeChatAccountInfo();
            UpdateVer           = 1;
            MachineId           = 0;
            MachineName         = "";

            MachineGuid         = "";
            // EnableDays is a string, yet its default is "0" rather than empty, unlike the other
            // string members.
            EnableDays          = "0";
            Token               = "";
        }

    }

    public class AdminSellerUserLoginInfo
    {
        public int Code { get; set; }

        public string Message { get; set; }

        public AdminSellerUserExtendInfo Data { get; set; }

        public AdminSellerUserLoginInfo()
        {
            Code = 0;
            Message = "";
            // Data is created up front, so its members can be read right after construction
            // without a null check.
            Data = new AdminSellerUserExtendInfo();
        }
    }
}
