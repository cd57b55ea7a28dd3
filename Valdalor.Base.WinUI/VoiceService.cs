/*
 * Keeps process-wide client state and a few helpers around it. Callers store the work status,
 * local code, key Guid, server address and a TCP client with its NetworkStream in static
 * properties. SendToServer later reads the client, stream and code to write one pipe-delimited
 * UTF-8 frame, so those must be assigned before any send. MyIP resolves the local host's address
 * on first read and caches it. fnGetAddressByNum fills a static table of dialing prefixes to
 * region names on its first call and then answers exact-key lookups, while ReplaceHTML turns
 * HTML-like text into plain text through an ordered chain of regex and string replacements.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Data;
using System.Runtime.InteropServices;

namespace Valdalor.Base.WinUI
{
    /// <summary>
    /// Being static, each member is one shared slot for the whole process: there is a single
    /// connection, a single cached address and a single lookup table.
    /// </summary>
    public static class VoiceService
    {
        /// <summary>
        /// Plain integer slot with no validation; it starts at 0 and holds whatever callers assign
        /// through MyWorkStatus.
        /// </summary>
        static int _WorkStatus = 0;
        public static int MyWorkStatus
        {
            get { return _WorkStatus; }
            set { _WorkStatus = value; }
        }

        /// <summary>
        /// An empty string marks the address as not yet resolved; once MyIP stores any value, it is
        /// returned from then on without another lookup.
        /// </summary>
        static string _MyIP = "";
        public static string MyIP
        {
            get
            {
                if (_MyIP.Equals(""))
                {
                    try
                    {
                        IPAddress[] ips = Dns.Resolve(Dns.GetHostName()).AddressList;
                        foreach (IPAddress ip in ips)
                        {
                            if (!_MyIP.Equals(""))
                            {
                                // Only the exact IPv4 loopback text is skipped; any other address,
                                // including an IPv6 one such as ::1, can replace the current
                                // value.
                                if (!ip.ToString().Equals("127.0.0.1"))
                                {
                                    _MyIP = ip.ToString();
                                }
                            }
                            else
                            {
                                _MyIP = ip.ToString();
                            }
                        }
                    }
                    catch
                    {
                        // Any failure of name resolution caches the loopback text, and because the
                        // field is then no longer empty, later reads return it without retrying.
                        _MyIP = "127.0.0.1";
                    }
                }

                return _MyIP;
            }
        }

        static string _ServerIP = "";
        public static string ServerIP
        {
            get { return _ServerIP; }
            set { _ServerIP = value; }
        }

        /// <summary>
        /// Sent as the second field of every frame by SendToServer; setting it to null makes every
        /// send return without writing.
        /// </summary>
        static string _MyCode = "";
        public static string MyCode
        {
            get { return _MyCode; }
            set { _MyCode = value; }
        }

        /// <summary>
        /// Defaults to Guid.Empty until a caller assigns KeyGuid.
        /// </summary>
        static Guid keyGuid;
        public static Guid KeyGuid
        {
            get { return keyGuid; }
            set { keyGuid = value; }
        }

        /// <summary>
        /// Read-only; each read parses the same fixed literal through GuidHelper.CGuid, so every
        /// caller gets an equal Guid and no caller can change it.
        /// </summary>
        public static Guid UserGuid
        {
            get { return GuidHelper.CGuid("88888888-8888-8888-8888-888888888888"); }
        }

        //远程联动
        static TcpClient _MyClient = null;
        /// <summary>
        /// The connection SendToServer checks before writing; assign MyStrm for the same connection
        /// alongside it, because sends go through the stream, not through this client.
        /// </summary>
        public static TcpClient MyClient
        {
            get { return VoiceService._MyClient; }
            set { VoiceService._MyClient = value; }
        }

        /// <summary>
        /// SendToServer null-checks only MyClient, so whenever MyClient is set and connected this
        /// stream must be set too, or the CanWrite check throws a NullReferenceException.
        /// </summary>
        static NetworkStream _MyStrm = null;
        public static NetworkStream MyStrm
        {
            get { return VoiceService._MyStrm; }
            set { VoiceService._MyStrm = value; }
        }

        /// <summary>
        /// Joins token, MyCode and mesg into one frame, each part followed by '|', and writes its
        /// UTF-8 bytes straight to MyStrm. With no client, no code, no live connection or no
        /// writable stream it returns silently, so callers cannot tell a skipped send from a sent
        /// one. Exceptions from Write are not caught here and reach the caller.
        /// </summary>
        public static void SendToServer(string token, string mesg)
        {
            if (_MyClient == null || _MyCode == null)
            {
                return;
            }
            // TcpClient.Connected reflects the socket's state after its last I/O, so a peer that
            // has gone away can still pass this check and make the Write below throw.
            if (!_MyClient.Connected || !_MyStrm.CanWrite)
            {
                return;
            }

            // For token CALL, code 1001 and mesg hi the frame is CALL|1001|hi|, 13 bytes. Parts
            // are not escaped, so a '|' inside mesg shows up as an extra field to a reader that
            // splits on '|'; each Chinese character in mesg adds 3 bytes.
            string frame = token + "|" + _MyCode + "|" + mesg + "|";
            byte[] bytes = Encoding.UTF8.GetBytes(frame);
            // No length prefix is written; the trailing '|' is the only frame boundary the
            // receiver gets, and frames sent back to back arrive as one continuous byte stream.
            _MyStrm.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Plain string slot, empty until a caller sets NullChannel.
        /// </summary>
        static string _NullChannel = "";
        public static string NullChannel
        {
            get { return VoiceService._NullChannel; }
            set { VoiceService._NullChannel = value; }
        }

        /// <summary>
        /// Shared table from dialing prefixes to region names; it starts empty and
        /// fnGetAddressByNum fills it on first use.
        /// </summary>
        static Dictionary<string, string> NumAndAddress = new Dictionary<string, string>();
        /// <summary>
        /// Lookup is by exact key only, with no prefix extraction: 0755 finds its entry, while a
        /// full number such as 075512345678 or a code without its leading 0 such as 755 gives an
        /// empty string. A null num makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public static string fnGetAddressByNum(string num)
        {
            // An empty table triggers the fill, so it runs once per process. Dictionary.Add throws
            // on a repeated key, so every key in the list must stay unique: a duplicate would make
            // the first call throw midway, and because the table is then non-empty, later calls
            // would skip the fill and answer from the partial table.
            if (VoiceService.NumAndAddress.Count == 0)
            {
                // Keys are three digits for the largest cities and four digits elsewhere, all with
                // the leading 0, grouped by province.
                NumAndAddress.Add("010", "北京");
                NumAndAddress.Add("022", "天津");
                NumAndAddress.Add("021", "上海");
                NumAndAddress.Add("023", "重庆");
                NumAndAddress.Add("0310", "河北邯郸");
                NumAndAddress.Add("0311", "河北石家庄");
                NumAndAddress.Add("0312", "河北保定");
                NumAndAddress.Add("0313", "河北张家口");
                NumAndAddress.Add("0314", "河北承德");
                NumAndAddress.Add("0315", "河北唐山");
                NumAndAddress.Add("0316", "河北廊坊");
                NumAndAddress.Add("0317", "河北沧州");
                NumAndAddress.Add("0318", "河北衡水");
                NumAndAddress.Add("0319", "河北邢台");
                NumAndAddress.Add("0335", "河北秦皇岛");
                NumAndAddress.Add("0349", "山西朔州");
                NumAndAddress.Add("0350", "山西忻州");
                NumAndAddress.Add("0351", "山西太原");
                NumAndAddress.Add("0352", "山西大同");
                NumAndAddress.Add("0353", "山西阳泉");
                NumAndAddress.Add("0354", "山西晋中");
                NumAndAddress.Add("0355", "山西长治");
                NumAndAddress.Add("0356", "山西晋城");
                NumAndAddress.Add("0357", "山西临汾");
                NumAndAddress.Add("0358", "山西吕梁");
                NumAndAddress.Add("0359", "山西运城");
                NumAndAddress.Add("0470", "内蒙古呼伦贝尔");
                NumAndAddress.Add("0471", "内蒙古呼和浩特");
                NumAndAddress.Add("0472", "内蒙古包头");
                NumAndAddress.Add("0473", "内蒙古乌海");
                NumAndAddress.Add("0474", "内蒙古乌兰察布");
                NumAndAddress.Add("0475", "内蒙古通辽");
                NumAndAddress.Add("0476", "内蒙古赤峰");
                NumAndAddress.Add("0477", "内蒙古鄂尔多斯");
                NumAndAddress.Add("0478", "内蒙古巴彦淖尔");
                NumAndAddress.Add("0479", "内蒙古锡林郭勒盟");
                NumAndAddress.Add("0482", "内蒙古兴安盟");
                NumAndAddress.Add("0483", "内蒙古阿拉善盟");
                NumAndAddress.Add("024", "辽宁沈阳");
                NumAndAddress.Add("0410", "辽宁铁岭");
                NumAndAddress.Add("0411", "辽宁大连");
                NumAndAddress.Add("0412", "辽宁鞍山");
                NumAndAddress.Add("0413", "辽宁抚顺");
                NumAndAddress.Add("0414", "辽宁本溪");
                NumAndAddress.Add("0415", "辽宁丹东");
                NumAndAddress.Add("0416", "辽宁锦州");
                NumAndAddress.Add("0417", "辽宁营口");
                NumAndAddress.Add("0418", "辽宁阜新");
                NumAndAddress.Add("0419", "辽宁辽阳");
                NumAndAddress.Add("0421", "辽宁朝阳");
                NumAndAddress.Add("0427", "辽宁盘锦");
                NumAndAddress.Add("0429", "辽宁葫芦岛");
                NumAndAddress.Add("0431", "吉林长春");
                NumAndAddress.Add("0432", "吉林市");
                NumAndAddress.Add("0433", "吉林延边朝鲜族自治州");
                NumAndAddress.Add("0434", "吉林四平");
                NumAndAddress.Add("0435", "吉林通化");
                NumAndAddress.Add("0436", "吉林白城");
                NumAndAddress.Add("0437", "吉林辽源");
                NumAndAddress.Add("0438", "吉林松原");
                NumAndAddress.Add("0439", "吉林白山");
                NumAndAddress.Add("0451", "黑龙江哈尔滨");
                NumAndAddress.Add("0452", "黑龙江齐齐哈尔");
                NumAndAddress.Add("0453", "黑龙江牡丹江");
                NumAndAddress.Add("0454", "黑龙江佳木斯");
                NumAndAddress.Add("0455", "黑龙江绥化");
                NumAndAddress.Add("0456", "黑龙江黑河");
                NumAndAddress.Add("0457", "黑龙江大兴安岭地区");
                NumAndAddress.Add("0458", "黑龙江伊春");
                NumAndAddress.Add("0459", "黑龙江大庆");
                NumAndAddress.Add("0464", "黑龙江七台河");
                NumAndAddress.Add("0467", "黑龙江鸡西");
                NumAndAddress.Add("0468", "黑龙江鹤岗");
                NumAndAddress.Add("0469", "黑龙江双鸭山");
                NumAndAddress.Add("025", "江苏南京");
                NumAndAddress.Add("0510", "江苏无锡");
                NumAndAddress.Add("0511", "江苏镇江");
                NumAndAddress.Add("0512", "江苏苏州");
                NumAndAddress.Add("0513", "江苏南通");
                NumAndAddress.Add("0514", "江苏扬州");
                NumAndAddress.Add("0515", "江苏盐城");
                NumAndAddress.Add("0516", "江苏徐州");
                NumAndAddress.Add("0517", "江苏淮安");
                NumAndAddress.Add("0518", "江苏连云港");
                NumAndAddress.Add("0519", "江苏常州");
                NumAndAddress.Add("0523", "江苏泰州");
                NumAndAddress.Add("0527", "江苏宿迁");
                NumAndAddress.Add("0570", "浙江衢州");
                NumAndAddress.Add("0571", "浙江杭州");
                NumAndAddress.Add("0572", "浙江湖州");
                NumAndAddress.Add("0573", "浙江嘉兴");
                NumAndAddress.Add("0574", "浙江宁波");
                NumAndAddress.Add("0575", "浙江绍兴");
                NumAndAddress.Add("0576", "浙江台州");
                NumAndAddress.Add("0577", "浙江温州");
                NumAndAddress.Add("0578", "浙江丽水");
                NumAndAddress.Add("0579", "浙江金华");
                NumAndAddress.Add("0580", "浙江舟山");
                NumAndAddress.Add("0550", "安徽滁州");
                NumAndAddress.Add("0551", "安徽合肥");
                NumAndAddress.Add("0552", "安徽蚌埠");
                NumAndAddress.Add("0553", "安徽芜湖");
                NumAndAddress.Add("0554", "安徽淮南");
                NumAndAddress.Add("0555", "安徽马鞍山");
                NumAndAddress.Add("0556", "安徽安庆");
                NumAndAddress.Add("0557", "安徽宿州");
                NumAndAddress.Add("0558", "安徽阜阳");
                NumAndAddress.Add("0559", "安徽黄山");
                NumAndAddress.Add("0561", "安徽淮北");
                NumAndAddress.Add("0562", "安徽铜陵");
                NumAndAddress.Add("0563", "安徽宣城");
                NumAndAddress.Add("0564", "安徽六安");
                NumAndAddress.Add("0565", "安徽巢湖");
                NumAndAddress.Add("0566", "安徽池州");
                NumAndAddress.Add("0591", "福建福州");
                NumAndAddress.Add("0592", "福建厦门");
                NumAndAddress.Add("0593", "福建宁德");
                NumAndAddress.Add("0594", "福建莆田");
                NumAndAddress.Add("0595", "福建泉州");
                NumAndAddress.Add("0597", "福建龙岩");
                // Insertion order does not affect lookup, so entries out of numeric order, like
                // 0597 before 0596, behave the same.
                NumAndAddress.Add("0596", "福建漳州");
                NumAndAddress.Add("0598", "福建三明");
                NumAndAddress.Add("0599", "福建南平");
                NumAndAddress.Add("0701", "江西鹰潭");
                NumAndAddress.Add("0790", "江西新余");
                NumAndAddress.Add("0791", "江西南昌");
                NumAndAddress.Add("0792", "江西九江");
                NumAndAddress.Add("0793", "江西上饶");
                NumAndAddress.Add("0794", "江西抚州");
                NumAndAddress.Add("0795", "江西宜春");
                NumAndAddress.Add("0796", "江西吉安");
                NumAndAddress.Add("0797", "江西赣州");
                NumAndAddress.Add("0798", "江西景德镇");
                NumAndAddress.Add("0799", "江西萍乡");
                NumAndAddress.Add("0530", "山东菏泽");
                NumAndAddress.Add("0531", "山东济南");
                NumAndAddress.Add("0532", "山东青岛");
                NumAndAddress.Add("0533", "山东淄博");
                NumAndAddress.Add("0534", "山东德州");
                NumAndAddress.Add("0535", "山东烟台");
                NumAndAddress.Add("0536", "山东潍坊");
                NumAndAddress.Add("0537", "山东济宁");
                NumAndAddress.Add("0538", "山东泰安");
                NumAndAddress.Add("0539", "山东临沂");
                NumAndAddress.Add("0543", "山东滨州");
                NumAndAddress.Add("0546", "山东东营");
                NumAndAddress.Add("0631", "山东威海");
                NumAndAddress.Add("0632", "山东枣庄");
                NumAndAddress.Add("0633", "山东日照");
                NumAndAddress.Add("0634", "山东莱芜");
                NumAndAddress.Add("0635", "山东聊城");
                NumAndAddress.Add("0370", "河南商丘");
                NumAndAddress.Add("0371", "河南郑州");
                NumAndAddress.Add("0372", "河南安阳");
                NumAndAddress.Add("0373", "河南新乡");
                NumAndAddress.Add("0374", "河南许昌");
                NumAndAddress.Add("0375", "河南平顶山");
                NumAndAddress.Add("0376", "河南信阳");
                NumAndAddress.Add("0377", "河南南阳");
                NumAndAddress.Add("0378", "河南开封");
                NumAndAddress.Add("0379", "河南洛阳");
                NumAndAddress.Add("0391", "河南焦作");
                NumAndAddress.Add("0392", "河南鹤壁");
                NumAndAddress.Add("0393", "河南濮阳");
                NumAndAddress.Add("0394", "河南周口");
                NumAndAddress.Add("0395", "河南漯河");
                NumAndAddress.Add("0396", "河南驻马店");
                NumAndAddress.Add("0398", "河南三门峡");
                NumAndAddress.Add("027", "湖北武汉");
                NumAndAddress.Add("0710", "湖北襄樊");
                NumAndAddress.Add("0711", "湖北鄂州");
                NumAndAddress.Add("0712", "湖北孝感");
                NumAndAddress.Add("0713", "湖北黄冈");
                NumAndAddress.Add("0714", "湖北黄石");
                NumAndAddress.Add("0715", "湖北咸宁");
                NumAndAddress.Add("0716", "湖北荆州");
                NumAndAddress.Add("0717", "湖北宜昌");
                NumAndAddress.Add("0718", "湖北恩施自治州");
                NumAndAddress.Add("0719", "湖北十堰");
                NumAndAddress.Add("0722", "湖北随州");
                NumAndAddress.Add("0724", "湖北荆门");
                NumAndAddress.Add("0730", "湖南岳阳");
                NumAndAddress.Add("0731", "湖南长沙");
                NumAndAddress.Add("0732", "湖南湘潭");
                NumAndAddress.Add("0733", "湖南株洲");
                NumAndAddress.Add("0734", "湖南衡阳");
                NumAndAddress.Add("0735", "湖南郴州");
                NumAndAddress.Add("0736", "湖南常德");
                NumAndAddress.Add("0737", "湖南益阳");
                NumAndAddress.Add("0738", "湖南娄底");
                NumAndAddress.Add("0739", "湖南邵阳");
                NumAndAddress.Add("0743", "湖南湘西自治州");
                NumAndAddress.Add("0744", "湖南张家界");
                NumAndAddress.Add("0745", "湖南怀化");
                NumAndAddress.Add("0746", "湖南永州");
                NumAndAddress.Add("020", "广东广州");
                NumAndAddress.Add("0660", "广东汕尾");
                NumAndAddress.Add("0662", "广东阳江");
                NumAndAddress.Add("0663", "广东揭阳");
                NumAndAddress.Add("0668", "广东茂名");
                NumAndAddress.Add("0750", "广东江门");
                NumAndAddress.Add("0751", "广东韶关");
                NumAndAddress.Add("0752", "广东惠州");
                NumAndAddress.Add("0753", "广东梅州");
                NumAndAddress.Add("0754", "广东汕头");
                NumAndAddress.Add("0755", "广东深圳");
                NumAndAddress.Add("0756", "广东珠海");
                NumAndAddress.Add("0757", "广东佛山");
                NumAndAddress.Add("0758", "广东肇庆");
                NumAndAddress.Add("0759", "广东湛江");
                NumAndAddress.Add("0760", "广东中山");
                NumAndAddress.Add("0762", "广东河源");
                NumAndAddress.Add("0763", "广东清远");
                NumAndAddress.Add("0766", "广东云浮");
                NumAndAddress.Add("0768", "广东潮州");
                NumAndAddress.Add("0769", "广东东莞");
                NumAndAddress.Add("0770", "广西防城港");
                NumAndAddress.Add("0771", "广西南宁");
                NumAndAddress.Add("0772", "广西柳州");
                NumAndAddress.Add("0773", "广西桂林");
                NumAndAddress.Add("0774", "广西梧州");
                NumAndAddress.Add("0775", "广西玉林");
                NumAndAddress.Add("0776", "广西百色");
                NumAndAddress.Add("0777", "广西钦州");
                NumAndAddress.Add("0778", "广西河池");
                NumAndAddress.Add("0779", "广西北海");
                NumAndAddress.Add("0898", "海南海口");
                NumAndAddress.Add("028", "四川成都");
                NumAndAddress.Add("0812", "四川攀枝花");
                NumAndAddress.Add("0813", "四川自贡");
                NumAndAddress.Add("0816", "四川绵阳");
                NumAndAddress.Add("0817", "四川南充");
                NumAndAddress.Add("0818", "四川达州");
                NumAndAddress.Add("0825", "四川遂宁");
                NumAndAddress.Add("0826", "四川广安");
                NumAndAddress.Add("0827", "四川巴中");
                NumAndAddress.Add("0830", "四川泸州");
                NumAndAddress.Add("0831", "四川宜宾");
                NumAndAddress.Add("0832", "四川内江");
                NumAndAddress.Add("0833", "四川乐山");
                NumAndAddress.Add("0834", "四川西昌");
                NumAndAddress.Add("0835", "四川雅安");
                NumAndAddress.Add("0836", "四川甘孜州");
                NumAndAddress.Add("0837", "四川阿坝州");
                NumAndAddress.Add("0838", "四川德阳");
                NumAndAddress.Add("0839", "四川广元");
                NumAndAddress.Add("0851", "贵州贵阳");
                NumAndAddress.Add("0852", "贵州遵义");
                NumAndAddress.Add("0853", "贵州安顺");
                NumAndAddress.Add("0854", "贵州黔南自治州");
                NumAndAddress.Add("0855", "贵州黔东南自治州");
                NumAndAddress.Add("0856", "贵州铜仁地区");
                NumAndAddress.Add("0857", "贵州毕节地区");
                NumAndAddress.Add("0858", "贵州六盘水");
                NumAndAddress.Add("0859", "贵州黔西南自治州");
                NumAndAddress.Add("0691", "云南西双版纳傣族自治州");
                NumAndAddress.Add("0692", "云南德宏傣族景颇族自治州");
                NumAndAddress.Add("0870", "云南昭通");
                NumAndAddress.Add("0871", "云南昆明");
                NumAndAddress.Add("0872", "云南大理白族自治州");
                NumAndAddress.Add("0873", "云南红河哈尼族彝族自治州");
                NumAndAddress.Add("0874", "云南曲靖");
                NumAndAddress.Add("0875", "云南保山");
                NumAndAddress.Add("0876", "云南文山壮族苗族自治州");
                NumAndAddress.Add("0877", "云南玉溪");
                NumAndAddress.Add("0878", "云南楚雄彝族自治州");
                NumAndAddress.Add("0879", "云南思茅");
                NumAndAddress.Add("0883", "云南临沧");
                NumAndAddress.Add("0886", "云南怒江傈僳族自治州");
                NumAndAddress.Add("0887", "云南迪庆藏族自治州");
                NumAndAddress.Add("0888", "云南丽江");
                NumAndAddress.Add("0891", "西藏拉萨");
                NumAndAddress.Add("0892", "西藏日喀则地区");
                NumAndAddress.Add("0893", "西藏山南地区");
                NumAndAddress.Add("0894", "西藏林芝地区");
                NumAndAddress.Add("0895", "西藏昌都地区");
                NumAndAddress.Add("0896", "西藏那曲地区");
                NumAndAddress.Add("0897", "西藏阿里地区");
                NumAndAddress.Add("029", "陕西西安");
                NumAndAddress.Add("0911", "陕西延安");
                NumAndAddress.Add("0912", "陕西榆林");
                NumAndAddress.Add("0913", "陕西渭南");
                NumAndAddress.Add("0914", "陕西商洛");
                NumAndAddress.Add("0915", "陕西安康");
                NumAndAddress.Add("0916", "陕西汉中");
                NumAndAddress.Add("0917", "陕西宝鸡");
                NumAndAddress.Add("0919", "陕西铜川");
                NumAndAddress.Add("0930", "甘肃临夏回族自治州");
                NumAndAddress.Add("0931", "甘肃兰州");
                NumAndAddress.Add("0932", "甘肃定西");
                NumAndAddress.Add("0933", "甘肃平凉");
                NumAndAddress.Add("0934", "甘肃庆阳");
                NumAndAddress.Add("0935", "甘肃金昌");
                NumAndAddress.Add("0936", "甘肃张掖");
                NumAndAddress.Add("0937", "甘肃嘉峪关");
                NumAndAddress.Add("0938", "甘肃天水");
                NumAndAddress.Add("0939", "甘肃陇南");
                NumAndAddress.Add("0941", "甘肃甘南藏族自治州");
                NumAndAddress.Add("0943", "甘肃白银");
                NumAndAddress.Add("0970", "青海海北藏族自治州");
                NumAndAddress.Add("0971", "青海西宁");
                NumAndAddress.Add("0972", "青海海东地区");
                NumAndAddress.Add("0973", "青海黄南藏族自治州");
                NumAndAddress.Add("0974", "青海海南藏族自治州");
                NumAndAddress.Add("0975", "青海果洛藏族自治州");
                NumAndAddress.Add("0976", "青海玉树藏族自治州");
                NumAndAddress.Add("0979", "青海海西蒙古族藏族自治州");
                NumAndAddress.Add("0951", "宁夏银川");
                NumAndAddress.Add("0952", "宁夏石嘴山");
                NumAndAddress.Add("0953", "宁夏吴忠");
                NumAndAddress.Add("0954", "宁夏固原");
                NumAndAddress.Add("0955", "宁夏中卫");
                NumAndAddress.Add("0901", "新疆塔城地区");
                NumAndAddress.Add("0902", "新疆哈密地区");
                NumAndAddress.Add("0903", "新疆和田地区");
                NumAndAddress.Add("0906", "新疆阿勒泰地区");
                NumAndAddress.Add("0908", "新疆克孜勒苏柯尔克孜自治州");
                NumAndAddress.Add("0909", "新疆博尔塔拉蒙古自治州");
                NumAndAddress.Add("0990", "新疆克拉玛依");
                NumAndAddress.Add("0991", "新疆乌鲁木齐");
                NumAndAddress.Add("0994", "新疆昌吉回族自治州");
                NumAndAddress.Add("0995", "新疆吐鲁番地区");
                NumAndAddress.Add("0996", "新疆巴音郭楞蒙古自治州");
                NumAndAddress.Add("0997", "新疆阿克苏地区");
                NumAndAddress.Add("0998", "新疆喀什地区");
                NumAndAddress.Add("0999", "新疆伊犁哈萨克自治州");
            }
            // Unknown prefixes give an empty string rather than null, so callers can concatenate
            // or compare the result directly.
            if (VoiceService.NumAndAddress.ContainsKey(num))
            {
                return VoiceService.NumAndAddress[num];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Runs its steps in a fixed order, and each later step sees only what earlier ones left.
        /// strHtml1 must not be null, since ToString is called on it directly. Each Regex.Replace
        /// returns a new string, so the caller's value is not changed.
        /// </summary>
        public static string ReplaceHTML(object strHtml1)
        {
            string strOutput;
            string strHtml = strHtml1.ToString();
            // Script blocks go first so their code disappears along with their tags:
            // <script>x()</script>ok becomes ok. Without RegexOptions.Singleline '.' does not
            // match a newline, so a block whose body spans lines is not removed here; the tag step
            // then strips only its tags and the code text stays.
            strOutput = System.Text.RegularExpressions.Regex.Replace(strHtml, "<script[^>]*?>.*?</script>", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // Removes everything from a '<' to the next '>', and the span may cross line breaks
            // after its first character. "a<b>c</b>" becomes "ac", but plain text such as "1 < 2 >
            // 0" also loses everything between the signs. A lone '<' or '>' is removed at the end.
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "<(.[^>]*)>", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // A CR or LF followed by at least one whitespace character is removed together with
            // that whitespace: "a\r\n  b" becomes "ab". A lone LF followed directly by text, as in
            // "a\nb", is left as it is; a CRLF is removed at the end.
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "([\\r\\n])[\\s]+", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // This step and the next see only what the tag step left. A whole comment such as <!--
            // x --> is already gone by then; a stray --> is deleted here.
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "-->", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // An opening <!-- with no later '>' survives the tag step and is cut from itself to
            // the end of its line: a<!--b becomes a, while text on following lines stays.
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "<!--.*", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // Each entity pattern also has an empty alternative, so &(quot|); matches both &quot;
            // and &;, turning &; into a double quote before later patterns can see it. IgnoreCase
            // makes &QUOT; decode as well.
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "&(quot|);", "\"", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // &amp; is decoded before &lt; and &gt;, so &amp;lt; becomes &lt; here and then < on
            // the next line, which the final cleanup deletes.
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "&(amp|);", "&", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // Decoded < and > do not stay in the result, because the plain Replace calls at the
            // end delete every angle bracket: 1 &lt; 2 ends up as 1  2 with two spaces.
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "&(lt|);", "<", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "&(gt|);", ">", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // The second alternatives here and below are bare digits, so &0; through &9; are
            // matched, not numeric forms with '#'; those reach the final numeric step.
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "&(nbsp|0);", " ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // This line and the next three map &iexcl;, &cent;, &pound; and &copy; to the Latin-1
            // characters U+00A1, U+00A2, U+00A3 and U+00A9.
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "&(iexcl|1);", "\xa1", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "&(cent|2);", "\xa2", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "&(pound|3);", "\xa3", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "&(copy|9);", "\xa9", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // Runs last: numeric references such as "&#8212;" are dropped, not converted, so their
            // characters are lost.
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "&#(\\d+);", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            // String.Replace here is ordinal and needs no regex; after these two calls the result
            // holds no '<' or '>' at all, whatever the input contained.
            strOutput = strOutput.Replace("<", "");
            strOutput = strOutput.Replace(">", "");
            // After this step the result can still hold a lone CR or LF, but never a CRLF pair.
            strOutput = strOutput.Replace("\r\n", "");

            return strOutput;
        }
    }
}
