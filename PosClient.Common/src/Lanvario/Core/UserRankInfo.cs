using System;

namespace Lanvario.Core
{
    /// <summary>
    /// 会员优惠信息
    /// </summary>
    [Serializable]
    public class UserRankInfo
    {
    }
}
