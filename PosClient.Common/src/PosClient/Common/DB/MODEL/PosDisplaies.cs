/*
 * Holds one display configuration record as a flat set of private fields, each exposed through a
 * public property that stores and returns the value unchanged. No property validates, converts or
 * cross-checks its input, and no member reads another, so properties can be set in any order and
 * an instance is only as consistent as whoever fills it. The Serializable attribute lets
 * serializers that honor it write out and read back the whole object, including every private
 * field.
 */
using System;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// PosDisplaies:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
	[Serializable]
	public class PosDisplaies
	{
       /// <summary>
       /// The empty constructor leaves every field at its language default: each int is 0 and each
       /// string is null, so a fresh instance has Baudrate 0 and InitCmd null until they are
       /// assigned.
       /// </summary>
       public PosDisplaies(){}
		#region Model
        /// <summary>
        /// Serializers that honor Serializable write these private fields by name, so renaming one
        /// changes the stored shape even when the matching property keeps its name.
        /// </summary>
        private int _id;
        private string _factory;
        private string _name;
        private string _model;
        private int _language;
        private int _lines;
        private int _length;
        /// <summary>
        /// Charset is kept as raw text, and nothing here turns it into an encoding object, so an
        /// unrecognized name is stored without complaint.
        /// </summary>
        private string _charset;
        private int _baudrate;
        /// <summary>
        /// Parity is text while Databit and Stopbit are ints, and no member converts them or checks
        /// their range, so a Stopbit of 7 is stored as given.
        /// </summary>
        private string _parity;
        private int _databit;
        private int _stopbit;
        /// <summary>
        /// The DTR and RTS flags are ints rather than bools, so any integer can be stored, not just
        /// 0 or 1.
        /// </summary>
        private int _flagdtr;
        private int _flagrts;
        /// <summary>
        /// Command strings such as InitCmd are held as ordinary .NET strings, not byte arrays, and
        /// any escape or control characters they carry are kept exactly as assigned.
        /// </summary>
        private string _initcmd;
        /// <summary>
        /// Each of the three lines has a before, display and after string. The groups are
        /// independent fields and nothing ties them to Lines, so with Lines set to 2 the third
        /// group can still be read.
        /// </summary>
        private string _line1_before;
        private string _line1_display;
        private string _line1_after;
        private string _line2_before;
        private string _line2_display;
        private string _line2_after;
        private string _line3_before;
        private string _line3_display;
        private string _line3_after;
        /// <summary>
        /// LightDisplay is an int switch alongside five light strings, and setting it does not
        /// clear or fill any of them.
        /// </summary>
        private int _light_display;
        private string _light_black;
        private string _light_price;
        private string _light_total;
        private string _light_paid;
        private string _light_change;
        /// <summary>
        /// SoundFunc works the same way for the three sound command strings that follow: each is
        /// stored separately and may stay null.
        /// </summary>
        private int _sound_func;
        private string _sound_cmd1;
        private string _sound_cmd2;
        private string _sound_cmd3;
        /// <summary>
        /// Id has no default beyond 0 and is never generated here, so two new instances both report
        /// Id 0 until one is assigned.
        /// </summary>
        public int Id
        {
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 厂家
        /// </summary>
        public string Factory
        {
            set{ _factory=value;}
            get{return _factory;}
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            set{ _name=value;}
            get{return _name;}
        }
        /// <summary>
        /// 型号
        /// </summary>
        public string Model
        {
            set{ _model=value;}
            get{return _model;}
        }
        /// <summary>
        /// 语言
        /// </summary>
        public int Language
        {
            set{ _language=value;}
            get{return _language;}
        }
        /// <summary>
        /// 行数
        /// </summary>
        public int Lines
        {
            set{ _lines=value;}
            get{return _lines;}
        }
        /// <summary>
        /// 长度
        /// </summary>
        public int Length
        {
            set{ _length=value;}
            get{return _length;}
        }
        /// <summary>
        /// 字符集
        /// </summary>
        public string Charset
        {
            set{ _charset=value;}
            get{return _charset;}
        }
        /// <summary>
        /// 速率
        /// </summary>
        public int Baudrate
        {
            // Baudrate holds a plain int, and the constructor's 0 looks like any other value, so
            // code cannot tell an unset rate from one set to 0.
            set{ _baudrate=value;}
            get{return _baudrate;}
        }
        /// <summary>
        /// 校验位
        /// </summary>
        public string Parity
        {
            set{ _parity=value;}
            get{return _parity;}
        }
        /// <summary>
        /// 数据位
        /// </summary>
        public int Databit
        {
            set{ _databit=value;}
            get{return _databit;}
        }
        /// <summary>
        /// 停止位
        /// </summary>
        public int Stopbit
        {
            set{ _stopbit=value;}
            get{return _stopbit;}
        }
        /// <summary>
        /// DTR
        /// </summary>
        public int FlagDTR
        {
            set{ _flagdtr=value;}
            get{return _flagdtr;}
        }
        /// <summary>
        /// RTS
        /// </summary>
        public int FlagRTS
        {
            set{ _flagrts=value;}
            get{return _flagrts;}
        }
        /// <summary>
        /// 初始指令
        /// </summary>
        public string InitCmd
        {
            set{ _initcmd=value;}
            get{return _initcmd;}
        }
        /// <summary>
        /// 变化前第一行
        /// </summary>
        public string Line1Before
        {
            set{ _line1_before=value;}
            get{return _line1_before;}
        }
        /// <summary>
        /// 固定显示第一行
        /// </summary>
        public string Line1Display
        {
            set{ _line1_display=value;}
            get{return _line1_display;}
        }
        /// <summary>
        /// 变化后第一行
        /// </summary>
        public string Line1After
        {
            set{ _line1_after=value;}
            get{return _line1_after;}
        }
        /// <summary>
        /// 变化前第二行
        /// </summary>
        public string Line2Before
        {
            set{ _line2_before=value;}
            get{return _line2_before;}
        }
        /// <summary>
        /// 固定显示第二行
        /// </summary>
        public string Line2Display
        {
            set{ _line2_display=value;}
            get{return _line2_display;}
        }
        /// <summary>
        /// 变化后第二行
        /// </summary>
        public string Line2After
        {
            set{ _line2_after=value;}
            get{return _line2_after;}
        }
        /// <summary>
        /// 变化前第三行
        /// </summary>
        public string Line3Before
        {
            set{ _line3_before=value;}
            get{return _line3_before;}
        }
        /// <summary>
        /// 固定显示第三行
        /// </summary>
        public string Line3Display
        {
            set{ _line3_display=value;}
            get{return _line3_display;}
        }
        /// <summary>
        /// 变化后第三行
        /// </summary>
        public string Line3After
        {
            set{ _line3_after=value;}
            get{return _line3_after;}
        }
        /// <summary>
        /// 显示灯
        /// </summary>
        public int LightDisplay
        {
            set{ _light_display=value;}
            get{return _light_display;}
        }
        /// <summary>
        /// 黑灯
        /// </summary>
        public string LightBlack
        {
            set{ _light_black=value;}
            get{return _light_black;}
        }
        /// <summary>
        /// 总价灯
        /// </summary>
        public string LightPrice
        {
            set{ _light_price=value;}
            get{return _light_price;}
        }
        /// <summary>
        /// 总金额灯
        /// </summary>
        public string LightTotal
        {
            set{ _light_total=value;}
            get{return _light_total;}
        }
        /// <summary>
        /// 实收灯
        /// </summary>
        public string LightPaid
        {
            set{ _light_paid=value;}
            get{return _light_paid;}
        }
        /// <summary>
        /// 找零灯
        /// </summary>
        public string LightChange
        {
            set{ _light_change=value;}
            get{return _light_change;}
        }
        /// <summary>
        /// 语音功能
        /// </summary>
        public int SoundFunc
        {
            set{ _sound_func=value;}
            get{return _sound_func;}
        }
        /// <summary>
        /// 预留语音指令
        /// </summary>
        public string SoundCmd1
        {
            set{ _sound_cmd1=value;}
            get{return _sound_cmd1;}
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string SoundCmd2
        {
            set{ _sound_cmd2=value;}
            get{return _sound_cmd2;}
        }
        /// <summary>
        /// 金额
        /// </summary>
        public string SoundCmd3
        {
            set{ _sound_cmd3=value;}
            get{return _sound_cmd3;}
        }
		#endregion Model

	}
}
