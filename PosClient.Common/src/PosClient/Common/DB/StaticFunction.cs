/*
 * Gathers static helpers used across the client: password and request-sign digests built from MD5
 * and SHA-1, thin HTTP GET and POST wrappers over HttpWebRequest, reachability checks through ICMP
 * ping and WinInet, WMI-based machine identification, string masking, IPv4 range tests and lookups
 * into shared table and work-room lists. The only state held here is port_name, filled once by the
 * static constructor from app configuration. The lookups read lists held in StaticVariables.
 * Helpers chain inward: resetPwd and MD5Pwd hash through StrToMD5, publish_sign draws its nonce
 * from GetRandomString, Ping relies on the out overload of MyPing, ZXPing on CheckServeStatus, and
 * Request_WebRequest on GetCredentialCache and GetAuthorization.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Net;
using System.IO;
using System.Runtime.InteropServices;
using System.Configuration;
using System.Net.NetworkInformation;
using System.Management;
using System.Data;
using PosClient.Common.Static;

namespace PosClient.Common.DB
{
    public static class StaticFunction
    {
        /// <summary>
        /// 串口名称
        /// </summary>
        public static string port_name;

        /// <summary>
        /// Runs once before any member of the class is first used, so port_name is loaded from the
        /// appSettings key port_name before anything reads it; it is null when the key is absent.
        /// </summary>
        static StaticFunction()
        {
            port_name = ConfigurationManager.AppSettings["port_name"];
        }

        #region 公共方法


        /// <summary>
        /// 重置密码
        /// </summary>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public static string resetPwd(string pwd, string seller_id)
        {
            // A null or empty pwd is replaced by the MD5 of the six-zero default, so resetting
            // without a password gives the same digest as passing that default explicitly.
            if (String.IsNullOrEmpty(pwd))
            {
                pwd = StrToMD5("000000");
            }
            else
            {
                pwd = StrToMD5(pwd);
            }
            var arr = new string[] { pwd, seller_id, "jalreto" };
            // Sorting fixes the order of the three parts whatever order they are listed in, so the
            // SHA-1 input depends only on their values; Array.Sort on strings compares with the
            // current culture.
            Array.Sort(arr);
            var arrStr = string.Join("", arr);
            SHA1 sha1 = SHA1.Create();
            ASCIIEncoding enc = new ASCIIEncoding();
            byte[] bytes = enc.GetBytes(arrStr);
            // The return value is ignored because ComputeHash also stores the digest in sha1.Hash,
            // which the next line reads.
            sha1.ComputeHash(bytes);
            // BitConverter gives dash-separated uppercase pairs; dropping the dashes and
            // lowercasing yields a 40-character lowercase hex digest.
            return string.Join("", BitConverter.ToString(sha1.Hash).Split('-')).ToLower();
        }


        /// <summary>
        /// Same default rule as resetPwd but stops after the MD5 step, returning the 32-character
        /// lowercase hex digest with no seller id or salt mixed in.
        /// </summary>
        public static string MD5Pwd(string pwd = "")
        {
            if (String.IsNullOrEmpty(pwd))
            {
                pwd = StrToMD5("000000");
            }
            else
            {
                pwd = StrToMD5(pwd);
            }
            return pwd;
        }
        public static string StrToMD5(string str)
        {
            // Text is encoded as gb2312 before hashing, so digests of non-ASCII text match only
            // other gb2312-based digests; pure ASCII text gives the same bytes as UTF-8.
            byte[] data = Encoding.GetEncoding("gb2312").GetBytes(str);
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] result = md5.ComputeHash(data);
            string ret = "";
            for (int i = 0; i < result.Length; i++)
            {
                ret += result[i].ToString("X2");
            }
            // Each byte became two uppercase hex digits, and lowercasing the whole string gives 32
            // lowercase hex characters.
            return ret.ToLower();
        }


        /// <summary>
        /// Posts param as a UTF-8 JSON body and returns the response text; no timeout is set, so
        /// the request default applies, and a non-success status surfaces as a WebException from
        /// GetResponse.
        /// </summary>
        public static string GetResponseData(string param, string url)
        {
            // 创建Web访问对象
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            request.Method = "POST";
            request.ContentType = "application/json";


            // 将参数字符串转化为字节
            byte[] payload = System.Text.Encoding.UTF8.GetBytes(param);
            // 设置请求的ContentLength 
            request.ContentLength = payload.Length;
            // 发送请求，获得请求流
            Stream writer = request.GetRequestStream();
            writer.Write(payload, 0, payload.Length);
            writer.Close();
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            // 获得响应流
            Stream s = response.GetResponseStream();
            string StrDate = "";
            string strValue = "";
            StreamReader Reader = new StreamReader(s, Encoding.UTF8);
            // Reading line by line and appending CRLF after each line normalises the response's
            // line endings to CRLF, so a non-empty result always ends with one and an empty body
            // gives an empty string.
            while ((StrDate = Reader.ReadLine()) != null)
            {
                strValue += StrDate + "\r\n";
            }
            Reader.Close();
            response.Close();
            return strValue;
        }

        /// <summary>
        /// 获得本机MAC地址
        /// </summary>
        /// <returns>本机MAC地址</returns>
        public static string GetMacAddress()
        {
            try
            {
                string mac = "";
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // Only the first adapter with IPEnabled true is used, in WMI enumeration
                    // order; the result is empty when no adapter is enabled or when the query
                    // throws.
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        mac = mo["MacAddress"].ToString();
                        break;
                    }
                }
                return mac;
            }
            catch
            {
                return "";
            }
        }


        /// <summary> 
        /// 获取文件MD5值
        /// </summary> 
        /// <param name="fileName">文件绝对路径</param> 
        /// <returns>MD5值</returns> 
        private static string GetMD5HashFromFile(string fileName)
        {
            try
            {
                // FileMode.Open throws for a missing file, which the catch turns into an empty
                // string; on success the digest is 32 lowercase hex characters.
                FileStream file = new FileStream(fileName, System.IO.FileMode.Open);
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                file.Close();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Sends body as UTF-8 with the caller's content type and a 20-second timeout; the reply is
        /// read whole with StreamReader's default UTF-8 decoding, which switches encoding when a
        /// byte-order mark is present.
        /// </summary>
        public static string PostHttp(string url, string body, string contentType)
        {
            HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(url);
            webReq.ContentType = contentType;
            webReq.Method = "POST";
            webReq.Timeout = 20000;

            byte[] bs = System.Text.Encoding.UTF8.GetBytes(body);
            webReq.ContentLength = bs.Length;
            using (Stream reqStream = webReq.GetRequestStream())
            {
                reqStream.Write(bs, 0, bs.Length);
            }

            // A non-success status code is raised as a WebException from GetResponse rather than
            // returned as text.
            using (HttpWebResponse wr = (HttpWebResponse)webReq.GetResponse())
            using (StreamReader sr = new StreamReader(wr.GetResponseStream()))
            {
                string str = sr.ReadToEnd();

                wr.Close();
                sr.Close();
                webReq.Abort();

                wr.Close();

                return str;
            }
        }


        public static string GetHttp(string url)
        {
            string usrstr = "apirequest:132";
            //去掉字符串最后一个字符
            usrstr = usrstr.Substring(0, usrstr.Length - 1);
            HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(url + usrstr);
            webReq.ContentType = "application/json;charset=UTF-8";
            webReq.Method = "GET";
            // GET with a 20-second timeout; the response is decoded by StreamReader's default
            // UTF-8 with BOM detection.
            webReq.Timeout = 20000;
            HttpWebResponse wr = (HttpWebResponse)webReq.GetResponse();
            StreamReader sr = new StreamReader(wr.GetResponseStream());
            string str = sr.ReadToEnd();
            wr.Close();
            sr.Close();

            return str;
        }

        /// <summary>
        /// Issues a GET, the WebRequest default method, and returns the body; credentials are
        /// attached only when both username and password are non-empty.
        /// </summary>
        public static string Request_WebRequest(string uri, int timeout, Encoding encoding, string username, string password)
        {
            string html = string.Empty;

            var httpRequest = WebRequest.Create(new Uri(uri));

            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
            {
                httpRequest.Credentials = GetCredentialCache(uri, username, password);
                // Setting the Authorization header as well as the credential cache makes the Basic
                // credentials travel with the first request instead of only after a 401 challenge.
                httpRequest.Headers.Add("Authorization", GetAuthorization(username, password));
            }

            // Zero or a negative value leaves the request's default timeout in place.
            if (timeout > 0)
                httpRequest.Timeout = timeout;

            WebResponse response = httpRequest.GetResponse();
            Stream stream = response.GetResponseStream();

            StreamReader reader = null;

            // Without an explicit encoding the reader decodes UTF-8, switching if the body starts
            // with a byte-order mark.
            if (encoding == null)
                reader = new StreamReader(stream);
            else
                reader = new StreamReader(stream, encoding);

            html = reader.ReadToEnd();

            reader.Close();
            stream.Close();

            return html;
        }

        private static CredentialCache GetCredentialCache(string url, string username, string password)
        {
            var credentialCache = new CredentialCache();
            // The cache entry applies the Basic credentials to the exact request URI.
            credentialCache.Add(new Uri(url), "Basic", new NetworkCredential(username, password));

            return credentialCache;
        }

        private static string GetAuthorization(string username, string password)
        {
            string baseUrl = string.Format("{0}:{1}", username, password);

            // ASCII encoding turns non-ASCII characters into question marks. Example: username a
            // and password b give a:b, whose Base64 form makes the header Basic YTpi.
            return "Basic " + Convert.ToBase64String(new ASCIIEncoding().GetBytes(baseUrl));
        }


        /// <summary>
        ///网络连接
        /// </summary>
        /// <param name="urls"></param>
        /// <returns></returns>
        public static bool MyPing(string[] urls)
        {

            // Unlike the out overload, this version reports failure only when every address fails,
            // so one reachable address is enough for true; an empty array returns false because
            // zero errors equal zero addresses.
            bool isPingSuccess = true;//默认是连接成功的

            Ping ping = new Ping();
            int errorCount = 0;
            try
            {
                for (int i = 0; i < urls.Length; i++)
                {
                    // One Ping instance is reused for each address in turn, with Ping.Send's
                    // default timeout.
                    PingReply pingReply = ping.Send(urls[i]);

                    if (pingReply.Status != IPStatus.Success)
                    {
                        errorCount++;
                    }

                    Console.WriteLine("通过ping命令返回的当前ping值具体的连接状态-" + urls[i] + "-" + pingReply.Status.ToString());
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as an unresolvable host name, counts as every address
                // failing, so the result is false even if earlier addresses answered.
                errorCount = urls.Length;
            }

            if (errorCount == urls.Length)
            {
                isPingSuccess = false;//发现连接不成功
            }

            return isPingSuccess;
        }
        /// <summary>
        /// 网络连接
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public static bool Ping(string ip)
        {
            // Addresses are separated by semicolons; an empty segment stays in the array and is
            // pinged like the others.
            string[] IPSplit = ip.Split(';');//待扫描的IP 

            int errorCount = 0;
            if (!MyPing(IPSplit, out errorCount))
            {
                // Failures are tolerated below 30 percent. Example: 10 addresses with 2 failures
                // gives 0.2 and true, 3 failures gives 0.3 and false; an exception inside MyPing
                // sets the count to the full length, giving 1.0 and false.
                if (((double)errorCount / IPSplit.Length) >= 0.3)
                {
                    return false;
                }

                return true;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// 网络连接
        /// </summary>
        /// <returns></returns>
        public static bool ZXPing()
        {
            // The result is exactly that of CheckServeStatus: true only when WinInet reports a
            // connection and no exception occurs.
            if (!CheckServeStatus())
            {
                return false;
            }
            else
            {
                return true;
            }

        }




        [DllImport("winInet.dll")]
        private static extern bool InternetGetConnectedState(ref int lpdwFlags, int dwReserved);

        public static bool CheckServeStatus()
        {
            try
            {
                String mtip = String.Empty;
                int description = 0;
                // A false return means WinInet reports no connection; otherwise the flag bits are
                // only used to build the console text.
                if (!InternetGetConnectedState(ref description, 0))
                    return false;
                // Each set bit appends its label, so flags 5 (bits 4 and 1) print configed!LAN!;
                // the labels never change the return value.
                if ((description & 4) != 0)
                    mtip += "configed!";
                if ((description & 1) != 0)
                    mtip += "LAN!";
                if ((description & 2) != 0)
                    mtip += "MODEM!";
                if ((description & 8) != 0)
                    mtip += "PROXY!";
                Console.WriteLine(mtip);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Ping命令检测网络是否畅通
        /// </summary>
        /// <param name="DoNameOrIP"></param>
        /// <returns></returns>
        public static bool PingIP(string DoNameOrIP)
        {
            try
            {
                Ping pingSender = new Ping();
                //Ping 选项设置
                PingOptions options = new PingOptions();
                options.DontFragment = true;
                //测试数据
                string data = "";
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(data);
                // With a 120 ms timeout a slow but reachable host reports a non-success status and
                // yields false; any exception, such as a name that cannot be resolved, also yields
                // false.
                int timeout = 120;//超时时间 
                PingReply reply = pingSender.Send(DoNameOrIP, timeout, buffer, options);
                string s = reply.Status.ToString();
                // Comparing the status name succeeds only for IPStatus.Success.
                if (s == "Success")//状态为Success则可以判断为可以连接。
                    return true;
                else//否则不能连接。
                    return false;
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        ///网络连接
        /// </summary>
        /// <param name="urls"></param>
        /// <returns></returns>
        public static bool MyPing(string[] urls, out int errorCount)
        {

            // Returns false as soon as any address fails while errorCount records how many failed,
            // letting callers such as Ping apply their own threshold; an empty array gives true
            // with zero errors.
            bool isPingSuccess = true;//默认是连接成功的

            Ping ping = new Ping();
            errorCount = 0;
            try
            {
                for (int i = 0; i < urls.Length; i++)
                {
                    PingReply pingReply = ping.Send(urls[i]);

                    if (pingReply.Status != IPStatus.Success)
                    {
                        isPingSuccess = false;//发现连接不成功
                        errorCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                isPingSuccess = false;//发现连接不成功
                // On an exception the count is overwritten with the full length, replacing
                // failures counted so far, so a ratio check sees total failure.
                errorCount = urls.Length;
            }


            return isPingSuccess;
        }

        #endregion

        #region 获取机器码的方法
        /// <summary>  
        /// 使用系统的加密服务库计算哈希  
        /// </summary>  
        /// <returns></returns>  
        public static string GetMachineCode()
        {
            // Derives a 16-character code from WMI hardware data; the queries are not wrapped in
            // try, so a failing query throws to the caller.
            string machineCode = "";
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            //获取计算机的基本信息  
            string strCode = string.Empty;
            ManagementClass mc = new ManagementClass("Win32_BIOS");//主板BIOS  
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // BIOS serial numbers are concatenated in enumeration order; a null SerialNumber
                // would throw on ToString.
                strCode += mo.Properties["SerialNumber"].Value.ToString();//BIOS序列号  
            }

            // 主板Id  
            string strMainboard = string.Empty;
            ManagementClass m_Win32BaseBoard = new ManagementClass("Win32_BaseBoard");
            ManagementObjectCollection m_Win32BaseBoardCollection = m_Win32BaseBoard.GetInstances();
            foreach (ManagementObject m_Win32BaseBoardInstance in m_Win32BaseBoardCollection)
            {
                strMainboard += (string)m_Win32BaseBoardInstance.Properties["SerialNumber"].Value;//主板序列号  

            }

            // 网卡Mac地址  
            string strMac = string.Empty;
            ManagementClass mc1 = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc1 = mc1.GetInstances();

            foreach (ManagementObject mo in moc1)
            {
                // The MAC of every IP-enabled adapter is appended, so enabling or disabling an
                // adapter changes the resulting code.
                if ((bool)mo["IPEnabled"]) strMac += mo["MacAddress"].ToString();
                mo.Dispose();
            }

            // The hash input is the BIOS serial text followed by the MAC text, encoded with
            // Encoding.Default, the system ANSI code page on .NET Framework.
            byte[] newBts1 = md5.ComputeHash(Encoding.Default.GetBytes(strCode + strMac));
            var mapStr = "1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            //3.得到加密结果的16个字节数组
            string tempstr = string.Empty;
            foreach (byte b in newBts1)
            {
                // Each of the 16 MD5 bytes picks one of 36 characters by b % 36. Example: byte 0
                // gives 1, byte 37 gives 2, byte 255 gives 4 because 255 % 36 = 3. The mapping is
                // many-to-one, so the hash cannot be recovered from the code.
                tempstr += mapStr.Substring(b % mapStr.Length, 1);
            }
            machineCode = tempstr;
            return machineCode;
        }

        #endregion
        #region 生成随机字符串

        /// <summary> 生成随机字符串 </summary>
        public static string GetRandomString(int length, bool useNum, bool useLow, bool useUpp, bool useSpe, string custom)
        {
            /****************************************
             * 长度为 length 的随机字符串，字符串包括数字、大写字母、小写字母和特殊字符
             * length 表示生成的字符串的长度
             * useNum 表示是否使用数字
             * useLow 表示是小写字母
             * useUpp 表示是大写字母
             * useSpe 表示是特殊字符 !@#$%^&*()_+-=
             * custom 表示自定义字符集，放在可选字符集的最前面，如果不想自定义可以传入空""
             *****************************************/

            byte[] b = new byte[4];

            // Seeding Random from four bytes of cryptographic randomness keeps calls made in quick
            // succession from sharing a time-based seed; the characters themselves are drawn by
            // Random.
            new System.Security.Cryptography.RNGCryptoServiceProvider().GetBytes(b);

            Random r = new Random(BitConverter.ToInt32(b, 0));

            string s = null;
            // The alphabet is custom followed by each enabled set, so characters present in both
            // custom and a set are drawn more often.
            string str = custom;

            if (useNum == true) { str += "0123456789"; }

            if (useLow == true) { str += "abcdefghijklmnopqrstuvwxyz"; }

            if (useUpp == true) { str += "ABCDEFGHIJKLMNOPQRSTUVWXYZ"; }

            if (useSpe == true) { str += "!@#$%^&*()_+-="; }

            // With length 0 the result is null, not an empty string; with an empty alphabet and a
            // positive length Substring throws.
            for (int i = 0; i < length; i++)
            {

                s += str.Substring(r.Next(0, str.Length), 1);

            }

            return s;

        }
        #endregion

        public static string publish_sign(string access_token)
        {
            // The timestamp is the tick count of local time; the nonce is eight characters drawn
            // from digits and lowercase letters.
            var timestamp = DateTime.Now.Ticks.ToString();
            string str = GetRandomString(8, true, true, false, false, "");
            // Lowercasing the token before sorting makes its case irrelevant to the signature.
            var arr = new string[] { access_token.ToLower(), timestamp, str };
            Array.Sort(arr);
            var arrStr = string.Join("", arr);
            SHA1 sha1 = SHA1.Create();
            ASCIIEncoding enc = new ASCIIEncoding();
            byte[] bytes = enc.GetBytes(arrStr);
            sha1.ComputeHash(bytes);
            // Returns three newline-separated parts: the 40-character lowercase hex digest behind
            // sha1:, the timestamp behind access_token= and the nonce behind access_ramdom=.
            return "sha1:" + string.Join("", BitConverter.ToString(sha1.Hash).Split('-')).ToLower() + "\naccess_token=" + timestamp + "\naccess_ramdom=" + str;
        }

        public static string GetIpAddress()
        {
            string hostName = Dns.GetHostName();    //获取主机名称   
            IPAddress[] addresses = Dns.GetHostAddresses(hostName);    //解析主机IP地址 
            // Returns the first IPv4 address in resolver order; First throws
            // InvalidOperationException when the host has none.
            return addresses.First(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString();
        }

        public static string Hiddenstr(string inputstr, int discplayNum)
        {
            // Keeps the last discplayNum characters and replaces the rest with asterisks. Example:
            // abcdef with 2 gives ****ef; a discplayNum larger than the length makes Substring
            // throw.
            var hidlen = inputstr.Substring(0, inputstr.Length - discplayNum);
            return new string('*', hidlen.Length) + inputstr.Substring(hidlen.Length, (discplayNum));
        }

        //post请求 url为地址 strParam的格式为：name=value&age=25
        public static string Post(string strUrl, string strParam)
        {

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strUrl);
            System.Text.Encoding encode = System.Text.Encoding.UTF8;

            // Form parameters are encoded as ASCII, so non-ASCII characters become question marks
            // unless already percent-encoded; the reply is decoded as UTF-8 and no timeout is set.
            Byte[] bs = System.Text.Encoding.ASCII.GetBytes(strParam);

            string responseData = String.Empty;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";

            request.ContentLength = bs.Length;
            using (Stream reqStream = request.GetRequestStream())
            {
                reqStream.Write(bs, 0, bs.Length);
                reqStream.Close();
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encode))
                {
                    responseData = reader.ReadToEnd();
                }
            }

            return responseData;
        }








        //常规的探测代码如下所示：  
        public static void DisplayTypeAndAddress()
        {
            // Writes a diagnostic report for each adapter to the console and returns nothing.
            bool isNet = NetworkInterface.GetIsNetworkAvailable();
            IPGlobalProperties computerProperties = IPGlobalProperties.GetIPGlobalProperties();
            NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();

            Console.WriteLine("Interface information for {0}.{1}     ",
                    computerProperties.HostName, computerProperties.DomainName);
            string Mac = "";
            foreach (NetworkInterface adapter in networkInterfaces)
            {
                IPInterfaceProperties properties = adapter.GetIPProperties();

                Console.WriteLine(adapter.Description);
                Console.WriteLine(String.Empty.PadLeft(adapter.Description.Length, '='));
                Console.WriteLine("  Interface type .......................... : {0}",
                    adapter.NetworkInterfaceType);
                Mac = adapter.GetPhysicalAddress().ToString();
                Console.WriteLine("  Physical Address ........................ : {0}",
                    Mac);
                Console.WriteLine("  Receive Only ............................ : {0}",
                    adapter.IsReceiveOnly);
                Console.WriteLine("  Multicast ............................... : {0}",
                    adapter.SupportsMulticast);
                Console.WriteLine();
                //接着可以通过NetWorkInterface.Supports()方法来获取当前系统配置是否支持IP和IPv6。  
                //综合运用下面的方法能够获取IP地址、子网掩码、网关、DNS服务器等计算机网络配置信息。  
                string addressList = "";
                string winsServers = "";
                if (adapter.Supports(System.Net.NetworkInformation.NetworkInterfaceComponent.IPv4))
                {
                    addressList = "产品支持IP";
                }
                if (adapter.Supports(System.Net.NetworkInformation.NetworkInterfaceComponent.IPv6))
                {
                    if (addressList.Length > 0)
                        addressList += "#";
                    addressList += "产品支持IPv6";
                }
                string key = adapter.Id;
                string netStatus = "";

                // Loopback adapters are skipped only after their header block has printed, so they
                // appear with type, physical address, receive-only and multicast lines but without
                // DNS or MTU details.
                if ((adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback))
                {
                    continue;
                }
                OperationalStatus status = adapter.OperationalStatus;
                if (OperationalStatus.Up == status && !(NetworkInterfaceType.Tunnel == adapter.NetworkInterfaceType))
                    netStatus = "连接已建立";
                else
                    netStatus = "连接未建立";
                Console.WriteLine("  DNS Suffix ...................... : {0}",
                    properties.DnsSuffix);

                if (adapter.Supports(NetworkInterfaceComponent.IPv4))
                {
                    // GetIPv4Properties is reached only for adapters that support IPv4.
                    IPv4InterfaceProperties ipv4 = properties.GetIPv4Properties();
                    Console.WriteLine("  值Mtu..................... : {0}", ipv4.Mtu);
                    if (ipv4.UsesWins)
                    {
                        IPAddressCollection winsServersCol = properties.WinsServersAddresses;
                        foreach (IPAddress winsServerAddr in winsServersCol)
                        {
                            winsServers = winsServerAddr.ToString();
                        }
                    }
                }
                Console.WriteLine("  DNS enabled ............................. : {0}",
               properties.IsDnsEnabled);
                Console.WriteLine("  Dynamically configured DNS .............. : {0}",
                    properties.IsDynamicDnsEnabled);
                Console.WriteLine("  Receive Only ............................ : {0}",
                    adapter.IsReceiveOnly);
                Console.WriteLine("  Multicast ............................... : {0}",
                    adapter.SupportsMulticast);
                IPv4InterfaceStatistics ipv4Statistics = adapter.GetIPv4Statistics();
                Console.WriteLine();
            }
        }

        #region 掩码姓名字符串
        public static string Mask(string str = "", char mask = '*')
        {
            // Null, empty or whitespace input is returned as passed, untrimmed; other input is
            // trimmed, and its trimmed length picks the pattern.
            if (string.IsNullOrWhiteSpace(str?.Trim())) return str;
            str = str.Trim();
            var strLength = str.Length;
            // maskStr is always four mask characters, however many characters are hidden.
            var maskStr = mask.ToString().PadLeft(4, mask);
            // Digit strings of 11 or more keep the first three and last four digits, so
            // 12345678901 becomes 123****8901; lengths 10, 9 and 8 keep three leading and three,
            // two or one trailing digits, and 7 keeps only the first three. Non-digit text of
            // these lengths fails the regex and comes back unchanged. Lengths 2 to 6 keep the
            // first and last word characters, so abc becomes a****c, and a single character gets
            // the mask appended, so a becomes a****.
            if (strLength >= 11) return Regex.Replace(str, @"^(\d{3})\d*(\d{4})$", "$1" + maskStr + "$2");
            else if (strLength == 10) return Regex.Replace(str, @"^(\d{3})\d*(\d{3})$", "$1" + maskStr + "$2");
            else if (strLength == 9) return Regex.Replace(str, @"^(\d{3})\d*(\d{2})$", "$1" + maskStr + "$2");
            else if (strLength == 8) return Regex.Replace(str, @"^(\d{3})\d*(\d{1})$", "$1" + maskStr + "$2");
            else if (strLength == 7) return Regex.Replace(str, @"^(\d{3})\d*$", "$1" + maskStr);
            else if (strLength >= 2 && strLength < 7) return Regex.Replace(str, @"^(\w{1})\w*(\w{1})$", "$1" + maskStr + "$2");
            else return str + maskStr;
        }
        #endregion

        #region 限制IP
        private static uint ToIpv4Number(string ip)
        {
            IPAddress ipAddress;
            // Unparsable input maps to 0, which falls inside any range whose begin is 0 or also
            // unparsable.
            if (IPAddress.TryParse(ip, out ipAddress))
            {
                byte[] bytes = ipAddress.GetAddressBytes();
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(bytes);
                }
                return BitConverter.ToUInt32(bytes, 0);
            }
            return 0;
        }

        public static bool IpAddressInRange(this string input, string begin, string ends)
        {
            var _this = ToIpv4Number(input);
            // Both bounds are inclusive, and a begin above ends always yields false; the method is
            // callable as an extension on the address string.
            return _this >= ToIpv4Number(begin) && _this <= ToIpv4Number(ends);
        }
        #endregion

        #region 获取桌台号
        public static string GetTableName(int TableId)
        {
            // Searches the shared StaticVariables table list; the first matching TableId wins and
            // an unknown id yields an empty string.
            var club = StaticVariables.SharePara_ListShopTable.Where(o => o.TableId == TableId).FirstOrDefault();
            if (club == null) return "";
            return club.TableName;
        }
        #endregion
        #region 获取默认的打印机
        public static int GetPrinter(int WorkRoomId)
        {
            // An unknown WorkRoomId yields 0, which cannot be told apart from a room whose Printer
            // value is 0.
            var club = StaticVariables.SharePara_ListShopWorkRoom.Where(o => o.WorkRoomId == WorkRoomId).FirstOrDefault();
            if (club == null) return 0;
            return club.Printer;
        }
        #endregion
    }
}
