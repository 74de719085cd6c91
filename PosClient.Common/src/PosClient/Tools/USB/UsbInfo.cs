namespace PosClient.Tools.USB
{
    /// <summary>
    /// USB设备信息
    /// </summary>
    public class UsbInfo
    {
        /// <summary>
        /// 设备的PID
        /// </summary>
        public string PID { get; set; }
    }
}
