/*
 * Reads machine identity from Windows: the host name, the CPU and physical media serials through
 * WMI, and adapter MAC addresses through NetBIOS in NETAPI32.DLL. GetMachineCode hashes CPU and
 * network data into a short code. getMNum joins the CPU and disk serials and keeps the first 24
 * characters, and getRNum shifts each of those characters through the shared intCode table into a
 * printable registration code. The nested structs and enum mirror native NetBIOS layouts so they
 * can be passed to Netbios or read back with Marshal.PtrToStructure.
 */
using System;
using System.Net;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace PosClient.Common.Static
{
    /// <summary>
    /// 此类提供对设备的查询功能 如 当前主机名 显卡硬盘等
    /// </summary>
    public static class Hardware
    {
        /// <summary>
        /// 返回主机名
        /// </summary>
        public static string GetHostName()
        {
            return Dns.GetHostName();
        }

        /// <summary>
        /// 取CPU编号
        /// </summary>
        public static string GetCpuID()
        {
            // Any WMI failure inside the try, such as a null ProcessorId, is caught and returned
            // as "" instead of an exception.
            try
            {
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();


                string strCpuID = null;
                // Only the first processor is read. With no instances the loop never runs and the
                // method returns null, not "".
                foreach (ManagementObject mo in moc)
                {
                    strCpuID = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                return strCpuID;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>  
        /// 获取硬盘ID  
        /// </summary>  
        /// <returns></returns>  
        public static string GetHardDiskID()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_PhysicalMedia");
                string HardDiskID = null;
                // Only the first Win32_PhysicalMedia row is read and trimmed. A null SerialNumber
                // throws inside the try and yields "", while no rows at all yields null.
                foreach (ManagementObject mo in searcher.Get())
                {
                    HardDiskID = mo["SerialNumber"].ToString().Trim();
                    break;
                }
                return HardDiskID;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>  
        /// 获取Mac地址  
        /// </summary>  
        /// <returns></returns>  
        public static string GetMacAddress()
        {
            string str = "";
            try
            {
                NCB Ncb;
                ASTAT adapter;
                Ncb = new NCB();
                // The first call lists adapter numbers into a LANA_ENUM buffer, sized to that
                // struct's marshalled size of 255 bytes: one count byte plus 254 entries.
                Ncb.ncb_command = (byte)NCBCONST.NCBENUM;
                int TotalLana;
                TotalLana = Marshal.SizeOf(typeof(LANA_ENUM));
                Ncb.ncb_buffer = Marshal.AllocHGlobal(TotalLana);
                Ncb.ncb_length = (ushort)TotalLana;
                char retcode;
                retcode = Win32API.Netbios(ref Ncb);
                LANA_ENUM lana_enum;
                // The struct is copied out before FreeHGlobal, so the buffer can be freed at once.
                // Freeing it before the return-code check keeps the early return from leaking it.
                lana_enum = (LANA_ENUM)Marshal.PtrToStructure(Ncb.ncb_buffer, typeof(LANA_ENUM));
                Marshal.FreeHGlobal(Ncb.ncb_buffer);
                if (retcode != (char)NCBCONST.NRC_GOODRET) return "";
                // For each adapter the code resets it and then requests its status. A failed reset
                // returns "" at once and drops addresses already gathered, while a failed status
                // call only skips that adapter.
                for (int i = 0; i < lana_enum.length; i++)
                {
                    Ncb.ncb_command = (byte)NCBCONST.NCBRESET;
                    Ncb.ncb_lana_num = lana_enum.lana[i];
                    retcode = Win32API.Netbios(ref Ncb);
                    if (retcode != (char)NCBCONST.NRC_GOODRET) return "";
                    Ncb.ncb_command = (byte)NCBCONST.NCBASTAT;
                    Ncb.ncb_lana_num = lana_enum.lana[i];
                    Ncb.ncb_callname[0] = (byte)42;
                    // The status buffer holds one ADAPTER_STATUS followed by NUM_NAMEBUF (30)
                    // NAME_BUFFER entries of 18 bytes each, matching ASTAT's parts.
                    TotalLana = Marshal.SizeOf(typeof(ADAPTER_STATUS)) + Marshal.SizeOf(typeof(NAME_BUFFER)) * (int)NCBCONST.NUM_NAMEBUF;
                    Ncb.ncb_buffer = Marshal.AllocHGlobal(TotalLana);
                    Ncb.ncb_length = (ushort)TotalLana;
                    retcode = Win32API.Netbios(ref Ncb);
                    adapter.adapt = (ADAPTER_STATUS)Marshal.PtrToStructure(Ncb.ncb_buffer, typeof(ADAPTER_STATUS));
                    Marshal.FreeHGlobal(Ncb.ncb_buffer);

                    if (retcode == (char)NCBCONST.NRC_GOODRET)
                    {
                        // Adapters are joined with ':'. The separator goes only after an address
                        // already gathered, so a failed adapter leaves no stray ':'.
                        if (str.Length > 0) str += ":";
                        // Each of the six address bytes becomes two uppercase hex digits. For
                        // example, bytes 00 1A 2B 3C 4D 5E give "001A2B3C4D5E".
                        str += string.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}",
                      adapter.adapt.adapter_address[0],
                      adapter.adapt.adapter_address[1],
                      adapter.adapt.adapter_address[2],
                      adapter.adapt.adapter_address[3],
                      adapter.adapt.adapter_address[4],
                      adapter.adapt.adapter_address[5]
                      );
                    }
                }

            }
            catch
            {
            }
            // Exceptions in the loop are swallowed, so the result is the addresses joined so far,
            // or "" if none were gathered.
            return str.Replace(' ', '0');
        }

        /// <summary>  
        /// 生成机器码  
        /// </summary>  
        public static string GetMachineCode()
        {
            string info = "";

            // There is no try/catch here, so a WMI failure or a null property throws to the
            // caller.
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // 获取cpu序列号
            ManagementClass mClass = new ManagementClass("Win32_Processor");
            ManagementObjectCollection mObject = mClass.GetInstances();
            string CpuInfo = "";
            // This appends the ProcessorId of every processor, not only the first one as GetCpuID
            // does.
            foreach (ManagementObject mo in mObject)
            {
                CpuInfo += mo.Properties["ProcessorId"].Value.ToString();
            }
            // 获取硬盘型号
            string HardDiskInfo = "";
            ManagementClass mClass2 = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection mObject2 = mClass2.GetInstances();
            foreach (ManagementObject mo in mObject2)
            {
                HardDiskInfo += (string)mo.Properties["Model"].Value;
            }

            // 获取网卡地址
            string MacInfo = "";
            ManagementClass mClass3 = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection mObject3 = mClass3.GetInstances();
            foreach (ManagementObject mo in mObject3)
            {
                // Only adapters with IPEnabled true add their MacAddress, appended with no
                // separator. Each object is disposed after it is read.
                bool result = (bool)mo["IPEnabled"];
                if (result)
                    MacInfo += mo["MacAddress"].ToString();
                mo.Dispose();
            }

            // The hash input is CpuInfo followed by MacInfo, encoded with Encoding.Default, whose
            // code page depends on the runtime and system, so the digest is 16 bytes.
            byte[] md5_bt = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(CpuInfo + MacInfo));
            // The alphabet has ten digits and 24 letters, with G and O left out, for 34
            // characters. Each digest byte selects one character by byte % 34, so the code is
            // always 16 characters long. For example, byte 200 gives 200 % 34 = 30, which is 'W'.
            string combKey = "0123456789ABCDEFHIJKLMNPQRSTUVWXYZ";
            string machineIdent = string.Empty;
            foreach (byte bt in md5_bt)
            {
                byte i = bt;
                machineIdent += combKey.Substring(i % combKey.Length, 1);
            }
            info = machineIdent;
            return info;
        }




        /// <summary>
        /// These arrays are shared by every caller and rewritten on each getRNum call. All loops
        /// start at index 1, so index 0 of each stays at its default. intCode covers character
        /// codes 0 to 126.
        /// </summary>
        public static int[] intCode = new int[127];
        public static int[] intNumber = new int[25];
        public static char[] Charcode = new char[25];
        /// <summary>
        /// 获取机器码
        /// </summary>
        /// <returns></returns>
        public static string getMNum()
        {
            // Substring(0, 24) throws ArgumentOutOfRangeException when the two serials together
            // are shorter than 24 characters, for example when both lookups return "".
            string strNum = GetCpuID() + GetHardDiskID();
            string retvalue = strNum.Substring(0, 24);
            return retvalue;
        }

        public static void setIntCode()
        {
            for (int i = 1; i < intCode.Length; i++)
            {
                // Each code gets c % 9 as its offset, from 0 to 8; for example, '7' (55) maps to
                // 1.
                intCode[i] = i % 9;
            }
        }
        /// <summary>
        /// 获取注册码
        /// </summary>
        /// <returns></returns>
        public static string getRNum()
        {
            setIntCode();
            // Charcode[1..24] takes characters 0 to 23 of the machine number. getMNum, and so both
            // WMI queries, runs again on every iteration.
            for (int i = 1; i < Charcode.Length; i++)
            {
                Charcode[i] = Convert.ToChar(getMNum().Substring(i - 1, 1));
            }
            for (int i = 1; i < intNumber.Length; i++)
            {
                // Each character code is raised by its table entry; for example, 'A' (65) + 65 % 9
                // = 67, which is 'C'. A code above 126 indexes past intCode and throws.
                intNumber[i] = intCode[Convert.ToInt32(Charcode[i])] + Convert.ToInt32(Charcode[i]);
            }
            string retvalue;
            retvalue = "";
            for (int i = 1; i < intNumber.Length; i++)
            {
                // Digits and letters pass unchanged; any other value drops by 10 if above 'z' and
                // by 9 otherwise. For example, '9' (57) + 3 = 60 becomes 51 ('3'), and 'z' (122) +
                // 5 = 127 becomes 117 ('u'). The result has 24 characters.
                if (intNumber[i] >= 48 && intNumber[i] <= 57)
                {
                    retvalue += Convert.ToChar(intNumber[i]).ToString();
                }
                else if (intNumber[i] >= 65 && intNumber[i] <= 90)
                {
                    retvalue += Convert.ToChar(intNumber[i]).ToString();
                }
                else if (intNumber[i] >= 97 && intNumber[i] <= 122)
                {
                    retvalue += Convert.ToChar(intNumber[i]).ToString();
                }
                else
                {
                    if (intNumber[i] > 122)
                    {
                        retvalue += Convert.ToChar(intNumber[i] - 10).ToString();
                    }
                    else
                    {
                        retvalue += Convert.ToChar(intNumber[i] - 9).ToString();
                    }
                }
            }
            return retvalue;
        }

        /// <summary>
        /// Win32API
        /// </summary>
        public class Win32API
        {
            /// <summary>
            /// The NCB is passed by reference so the native side reads its command and buffer
            /// fields. The char return is the result code that is compared with NRC_GOODRET.
            /// </summary>
            [DllImport("NETAPI32.DLL")]
            public static extern char Netbios(ref NCB ncb);
        }

        /// <summary>
        /// Field order and sizes must match the native adapter status record, because
        /// PtrToStructure fills this struct directly from the buffer. Only adapter_address is read.
        /// </summary>
        public struct ADAPTER_STATUS
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public Byte[] adapter_address;
            public Byte rev_major;
            public Byte reserved0;
            public Byte adapter_type;
            public Byte rev_minor;
            public UInt16 duration;
            public UInt16 frmr_recv;
            public UInt16 frmr_xmit;
            public UInt16 iframe_recv_err;
            public UInt16 xmit_aborts;
            public UInt32 xmit_success;
            public UInt32 recv_success;
            public UInt16 iframe_xmit_err;
            public UInt16 recv_buff_unavail;
            public UInt16 t1_timeouts;
            public UInt16 ti_timeouts;
            public UInt32 reserved1;
            public UInt16 free_ncbs;
            public UInt16 max_cfg_ncbs;
            public UInt16 max_ncbs;
            public UInt16 xmit_buf_unavail;
            public UInt16 max_dgram_size;
            public UInt16 pending_sess;
            public UInt16 max_cfg_sess;
            public UInt16 max_sess;
            public UInt16 max_sess_pkt_size;
            public UInt16 name_count;
        }

        /// <summary>
        /// Auto layout means ASTAT itself cannot be marshalled. GetMacAddress only stores the
        /// marshalled ADAPTER_STATUS in its adapt field.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        public struct ASTAT
        {
            public ADAPTER_STATUS adapt;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public NAME_BUFFER[] NameBuff;
        }


        public struct LANA_ENUM
        {
            public Byte length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 254)]
            public Byte[] lana;
        }

        public struct NAME_BUFFER
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] name;
            public Byte name_num;
            public Byte name_flags;
        }
        /// <summary>
        /// These values are used through casts, as command bytes in ncb_command, as the success
        /// code, or as buffer counts.
        /// </summary>
        public enum NCBCONST
        {
            NCBNAMSZ = 16,
            MAX_LANA = 254,
            NCBENUM = 0x37,
            NRC_GOODRET = 0x00,
            NCBRESET = 0x32,
            NCBASTAT = 0x33,
            NUM_NAMEBUF = 30,
        };

        /// <summary>
        /// This struct is passed by reference to Netbios, so its field order, sizes and array
        /// lengths must match the native NCB. Reordering or resizing fields would corrupt the call.
        /// </summary>
        public struct NCB
        {
            public Byte ncb_command;
            public Byte ncb_retcode;
            public Byte ncb_lsn;
            public Byte ncb_num;
            public IntPtr ncb_buffer;
            public UInt16 ncb_length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] ncb_callname;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] ncb_name;
            public Byte ncb_rto;
            public Byte ncb_sto;
            public IntPtr ncb_post;
            public Byte ncb_lana_num;
            public Byte ncb_cmd_cplt;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public Byte[] ncb_reserve;
            public IntPtr ncb_event;
        }
    }
}
