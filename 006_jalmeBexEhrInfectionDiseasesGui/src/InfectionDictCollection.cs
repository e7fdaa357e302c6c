/*
 * Serves fixed code-and-name lookup tables for infection report fields through one shared
 * instance. The one-key indexer takes a table name and matches it against the case labels of a
 * switch. It then calls the private builder of the same name, which builds a fresh list of
 * InfectionDictInfo entries on every call; an unknown name gives an empty list. The two-key
 * indexer fetches a table through Instance and returns the first entry whose Code equals the given
 * code, or a new blank entry when none does. No table is cached, so the instance is the only
 * shared state, and no call order is needed beyond reaching Instance or constructing the class.
 */
using System.Collections.Generic;
using System.Linq;

namespace jalmeBex.Ehr.InfectionDiseases.Gui {
    /// <summary>
    /// The class has no instance fields, and all table data is written in code. Adding a table
    /// means writing a private builder and a matching case label in the one-key indexer. The label
    /// must be spelled exactly as callers pass it.
    /// </summary>
    public  class InfectionDictCollection {

        /// <summary>
        /// Stays null until Instance is first read, and nothing in the class sets it back to null
        /// afterwards.
        /// </summary>
        private static InfectionDictCollection _instance = null;
        /// <summary>
        /// Creates the object on first access and hands back the same object after that. The class
        /// declares no constructor, so the implicit public one still lets other code create
        /// separate objects. Those objects behave the same way, because nothing is stored per
        /// object.
        /// </summary>
        public static InfectionDictCollection Instance {
            get {
                if (_instance == null) _instance = new InfectionDictCollection();
                // Only the object itself is kept here; each indexer call still rebuilds the
                // requested table from scratch.
                return _instance;
            }
        }


        /// <summary>
        /// Keys are compared by exact string equality, so spelling and full-width characters must
        /// match the case labels; for example the key "有无" reaches the 有无 builder. Every call
        /// builds a new list of new entries. A caller that edits the returned list changes only its
        /// own copy, and the next call returns the full table again.
        /// </summary>
        public List<InfectionDictInfo> this[string dictType] {
            get {
                // A null key matches no case label, so it falls through to default in the same way
                // as any unknown name.
                switch (dictType) {
                    case "感染途径":
                        return 感染途径();
                    case "接触方式":
                        return 接触方式();
                    case "实验室结果":
                        return 实验室结果();
                    case "生殖道沙眼衣原体感染":
                        return 生殖道沙眼衣原体感染();
                    case "HBsAg阳性时间":
                        return HBsAg阳性时间();
                    case "抗HBcIgM1结果":
                        return 抗HBcIgM1结果();
                    case "肝穿检测结果":
                        return 肝穿检测结果();
                    // 有无 and 恢复期血清HBsAg阴转 both have entries named 有 and 无 but code them
                    // differently (1/0 against 1/2). The table key, not the displayed name,
                    // therefore decides how a stored code is read.
                    case "有无":
                        return 有无();
                    case "恢复期血清HBsAg阴转":
                        return 恢复期血清HBsAg阴转();
                    case "收治状态转诊状态":
                        return 收治状态转诊状态();
                    case "输入病例类型":
                        return 输入病例类型();
                    // 国籍 is by far the largest table. Like the others it is rebuilt on each call,
                    // so a single code lookup through the two-key indexer constructs every country
                    // entry before filtering.
                    case "国籍":
                        return 国籍();
                    case "诊断状态":
                        return 诊断状态();
                    case "病例分类":
                        return 病例分类();
                    case "现住址类别":
                        return 现住址类别();
                    case "学历":
                        return 学历();
                    case "人群分类":
                        return 人群分类();
                    // This key leads to a table with a single entry.
                    case "收治机构":
                        return 收治机构();
                    case "临床严重程度":
                        return 临床严重程度();
                    default:
                        // Returning an empty list rather than null lets callers bind or enumerate
                        // the result without a check. It also makes the two-key indexer fall back
                        // to a blank entry when the table name is misspelled.
                        return new List<InfectionDictInfo>();
                }
            }
        }

        /// <summary>
        /// Resolves one code inside a named table. Example: this["有无", "0"] finds the entry named
        /// 无, while this["有无", "2"] finds nothing and returns a new InfectionDictInfo. Any code
        /// looked up in an unknown table also returns a new InfectionDictInfo, because that table
        /// is empty.
        /// </summary>
        public InfectionDictInfo this[string dictType,string code]
        {
            get
            {
                // Goes through Instance rather than this, so the lookup always uses the shared
                // object whichever object it is called on. The string == comparison is ordinal and
                // case-sensitive and does no trimming. So "4" does not match the 国籍 code "004",
                // and "1 " does not match "1". ToList scans the whole table even after the first
                // match.
                var infos = Instance[dictType].Where(p=>p.Code == code).ToList();
                // When several entries share a code, the one that comes first in list order is
                // returned.
                if(infos.Count > 0)
                {
                    return infos[0];
                }
                // Returning a fresh entry instead of null means callers can read its properties
                // without a null check. That entry carries whatever defaults InfectionDictInfo
                // gives Code and Name, and callers can only tell it from a real entry by those
                // values.
                return new InfectionDictInfo();
            }
        }

        #region  字典数据



        /// <summary>
        /// Codes are two-digit strings with a leading zero, so a lookup must pass "01", not "1".
        /// The sequence skips 09, and 10 (其他) and 99 (不详) close the list.
        /// </summary>
        private List<InfectionDictInfo> 感染途径() {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "01", Name = "注射毒品"},
                new InfectionDictInfo() {Code = "02", Name = "异性传播"},
                new InfectionDictInfo() {Code = "03", Name = "同性传播"},
                new InfectionDictInfo() {Code = "04", Name = "性接触+注射毒品"},
                new InfectionDictInfo() {Code = "05", Name = "采血(浆)"},
                new InfectionDictInfo() {Code = "06", Name = "输血/血制品"},
                new InfectionDictInfo() {Code = "07", Name = "母婴传播"},
                new InfectionDictInfo() {Code = "08", Name = "职业暴露"},
                new InfectionDictInfo() {Code = "10", Name = "其他"},
                new InfectionDictInfo() {Code = "99", Name = "不详"},
            };
        }

        /// <summary>
        /// Codes here have no padding and run from 1 to 13, unlike the zero-padded codes of 感染途径.
        /// Entries 12 and 13 come after 不详 (10) and 其他 (11), so list position follows code order.
        /// </summary>
        private  List<InfectionDictInfo> 接触方式()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "1", Name = "注射毒品史"},
                new InfectionDictInfo() {Code = "2", Name = "非婚异性性接触史"},
                new InfectionDictInfo() {Code = "3", Name = "配偶/固定性伴阳性"},
                new InfectionDictInfo() {Code = "4", Name = "男男性行为史"},
                new InfectionDictInfo() {Code = "5", Name = "献血（浆）史"},
                new InfectionDictInfo() {Code = "6", Name = "输血/血制品史"},
                new InfectionDictInfo() {Code = "7", Name = "母亲阳性"},
                new InfectionDictInfo() {Code = "8", Name = "职业暴露史"},
                new InfectionDictInfo() {Code = "9", Name = "手术史"},
                new InfectionDictInfo() {Code = "10", Name = "不详"},
                new InfectionDictInfo() {Code = "11", Name = "其他"},
                new InfectionDictInfo() {Code = "12", Name = "非婚非商业异性性接触史"},
                new InfectionDictInfo() {Code = "13", Name = "非婚商业异性性接触史"},
            };
        }

        /// <summary>
        /// Three entries coded 1 to 3; any other code, such as "0", resolves to a blank entry
        /// through the two-key indexer.
        /// </summary>
        private List<InfectionDictInfo> 实验室结果() {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "1", Name = "EV71"},
                new InfectionDictInfo() {Code = "2", Name = "Cox A16"}, 
                new InfectionDictInfo() {Code = "3", Name = "其他肠道病毒"},
            };
        }

        /// <summary>
        /// Two entries with codes 1 and 2; a case that is neither resolves to a blank entry.
        /// </summary>
        private List<InfectionDictInfo> 生殖道沙眼衣原体感染() {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "1", Name = "确诊病例"},
                new InfectionDictInfo() {Code = "2", Name = "无症状感染"},        
            };
        }

        /// <summary>
        /// Codes 1 to 3, listed in code order; code 3 covers the case where earlier results are
        /// missing or unknown.
        /// </summary>
        private List<InfectionDictInfo> HBsAg阳性时间() {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "1", Name = "大于6个月"},
                new InfectionDictInfo() {Code = "2", Name = "6个月内由阴性转为阳性"}, 
                new InfectionDictInfo() {Code = "3", Name = "既往未检测或结果不详"},
            };
        }

        /// <summary>
        /// Codes 1 and 2 are the two test outcomes, and code 3 is 未测; 肝穿检测结果 and 恢复期血清HBsAg阴转 also
        /// use code 3 for 未测.
        /// </summary>
        private  List<InfectionDictInfo> 抗HBcIgM1结果()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "1", Name = "阳性"},
                new InfectionDictInfo() {Code = "2", Name = "阴性"},
                new InfectionDictInfo() {Code = "3", Name = "未测"},
            };
        }

        /// <summary>
        /// Code 3 means 未测 here as in the two neighbouring tables, while codes 1 and 2 have
        /// meanings specific to this table.
        /// </summary>
        private List<InfectionDictInfo> 肝穿检测结果()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "1", Name = "急性病变"},
                new InfectionDictInfo() {Code = "2", Name = "慢性病变"},
                new InfectionDictInfo() {Code = "3", Name = "未测"},
            };
        }

        /// <summary>
        /// Here 无 is coded 0, while 恢复期血清HBsAg阴转 codes 无 as 2. A stored "0" therefore reads as 无
        /// only when it is looked up in this table, and returns a blank entry in the other one.
        /// </summary>
        private List<InfectionDictInfo> 有无()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "1", Name = "有"},
                new InfectionDictInfo() {Code = "0", Name = "无"},
            };
        }

        /// <summary>
        /// Codes 有=1, 无=2 and 未测=3; this does not follow the 1/0 scheme of 有无.
        /// </summary>
        private List<InfectionDictInfo> 恢复期血清HBsAg阴转()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "1", Name = "有"},
                new InfectionDictInfo() {Code = "2", Name = "无"},
                new InfectionDictInfo() {Code = "3", Name = "未测"},
            };
        }

        /// <summary>
        /// Codes start at 0, and the entries are listed 0, 1, 2 in code order.
        /// </summary>
        private List<InfectionDictInfo> 收治状态转诊状态()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "0", Name = "有未收治"},
                new InfectionDictInfo() {Code = "1", Name = "已收治"},
                new InfectionDictInfo() {Code = "2", Name = "已到位未收治"},
            };
        }

        /// <summary>
        /// Uses the same 0/1 codes as 有无 but with the names 否 and 是. A code taken from one table
        /// therefore displays different text when read through the other.
        /// </summary>
        private List<InfectionDictInfo> 输入病例类型()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "0", Name = "否"},
                new InfectionDictInfo() {Code = "1", Name = "是"},
            };
        }

        /// <summary>
        /// Builds the table with Add calls instead of a collection initializer, but still returns a
        /// fresh list on each call. Codes are three-digit strings that keep leading zeros, such as
        /// "004". The list is not ordered by code; for instance 660 follows 024. Some names end
        /// with a space. The two-key indexer matches on Code only, so lookup is unaffected, but any
        /// comparison on Name would need trimming.
        /// </summary>
        private List<InfectionDictInfo> 国籍()
        {
            // The list starts empty, so each entry comes from one Add call below; removing a call
            // drops that country from both indexers.
            var dicts = new List<InfectionDictInfo>();
            dicts.Add(new InfectionDictInfo() { Code = "004", Name = "阿富汗" });
            dicts.Add(new InfectionDictInfo() { Code = "008", Name = "阿尔巴尼亚" });
            dicts.Add(new InfectionDictInfo() { Code = "012", Name = "阿尔及利亚" });
            dicts.Add(new InfectionDictInfo() { Code = "016", Name = "美属萨摩亚" });
            dicts.Add(new InfectionDictInfo() { Code = "020", Name = "安道尔" });
            dicts.Add(new InfectionDictInfo() { Code = "024", Name = "安哥拉" });
            dicts.Add(new InfectionDictInfo() { Code = "660", Name = "安圭拉" });
            dicts.Add(new InfectionDictInfo() { Code = "010", Name = "南极洲" });
            dicts.Add(new InfectionDictInfo() { Code = "028", Name = "安提瓜和巴布达" });
            dicts.Add(new InfectionDictInfo() { Code = "032", Name = "阿根廷" });
            dicts.Add(new InfectionDictInfo() { Code = "051", Name = "亚美尼亚" });
            dicts.Add(new InfectionDictInfo() { Code = "533", Name = "阿鲁巴" });
            dicts.Add(new InfectionDictInfo() { Code = "036", Name = "澳大利亚" });
            dicts.Add(new InfectionDictInfo() { Code = "040", Name = "奥地利" });
            dicts.Add(new InfectionDictInfo() { Code = "031", Name = "阿塞拜疆" });
            dicts.Add(new InfectionDictInfo() { Code = "044", Name = "巴哈马" });
            dicts.Add(new InfectionDictInfo() { Code = "048", Name = "巴林" });
            dicts.Add(new InfectionDictInfo() { Code = "050", Name = "孟加拉国" });
            dicts.Add(new InfectionDictInfo() { Code = "052", Name = "巴巴多斯" });
            dicts.Add(new InfectionDictInfo() { Code = "112", Name = "白俄罗斯" });
            dicts.Add(new InfectionDictInfo() { Code = "056", Name = "比利时" });
            dicts.Add(new InfectionDictInfo() { Code = "084", Name = "伯利兹" });
            dicts.Add(new InfectionDictInfo() { Code = "204", Name = "贝宁" });
            dicts.Add(new InfectionDictInfo() { Code = "060", Name = "百慕大" });
            dicts.Add(new InfectionDictInfo() { Code = "064", Name = "不丹" });
            dicts.Add(new InfectionDictInfo() { Code = "068", Name = "玻利维亚" });
            dicts.Add(new InfectionDictInfo() { Code = "070", Name = "波黑" });
            dicts.Add(new InfectionDictInfo() { Code = "072", Name = "博茨瓦纳" });
            dicts.Add(new InfectionDictInfo() { Code = "074", Name = "布维岛" });
            dicts.Add(new InfectionDictInfo() { Code = "076", Name = "巴西" });
            dicts.Add(new InfectionDictInfo() { Code = "086", Name = "英属印度洋领地" });
            dicts.Add(new InfectionDictInfo() { Code = "096", Name = "文莱" });
            dicts.Add(new InfectionDictInfo() { Code = "100", Name = "保加利亚" });
            dicts.Add(new InfectionDictInfo() { Code = "854", Name = "布基纳法索" });
            dicts.Add(new InfectionDictInfo() { Code = "108", Name = "布隆迪" });
            dicts.Add(new InfectionDictInfo() { Code = "116", Name = "柬埔寨" });
            dicts.Add(new InfectionDictInfo() { Code = "120", Name = "喀麦隆" });
            dicts.Add(new InfectionDictInfo() { Code = "124", Name = "加拿大" });
            dicts.Add(new InfectionDictInfo() { Code = "132", Name = "佛得角" });
            dicts.Add(new InfectionDictInfo() { Code = "136", Name = "开曼群岛" });
            dicts.Add(new InfectionDictInfo() { Code = "140", Name = "中非" });
            dicts.Add(new InfectionDictInfo() { Code = "148", Name = "乍得" });
            dicts.Add(new InfectionDictInfo() { Code = "152", Name = "智利" });
            // 中国, 中国香港, 中国澳门 and 中国台湾 each carry their own code, so each one is a separate
            // selectable entry.
            dicts.Add(new InfectionDictInfo() { Code = "156", Name = "中国" });
            dicts.Add(new InfectionDictInfo() { Code = "344", Name = "中国香港" });
            dicts.Add(new InfectionDictInfo() { Code = "446", Name = "中国澳门" });
            dicts.Add(new InfectionDictInfo() { Code = "158", Name = "中国台湾" });
            dicts.Add(new InfectionDictInfo() { Code = "162", Name = "圣诞岛" });
            dicts.Add(new InfectionDictInfo() { Code = "166", Name = "科科斯（基林）群岛 " });
            dicts.Add(new InfectionDictInfo() { Code = "170", Name = "哥伦比亚" });
            dicts.Add(new InfectionDictInfo() { Code = "174", Name = "科摩罗" });
            dicts.Add(new InfectionDictInfo() { Code = "178", Name = "刚果（布）" });
            dicts.Add(new InfectionDictInfo() { Code = "180", Name = "刚果（金）" });
            dicts.Add(new InfectionDictInfo() { Code = "184", Name = "库克群岛" });
            dicts.Add(new InfectionDictInfo() { Code = "188", Name = "哥斯达黎加" });
            dicts.Add(new InfectionDictInfo() { Code = "384", Name = "科特迪瓦" });
            dicts.Add(new InfectionDictInfo() { Code = "191", Name = "克罗地亚" });
            dicts.Add(new InfectionDictInfo() { Code = "192", Name = "古巴" });
            dicts.Add(new InfectionDictInfo() { Code = "196", Name = "塞浦路斯" });
            dicts.Add(new InfectionDictInfo() { Code = "203", Name = "捷克" });
            dicts.Add(new InfectionDictInfo() { Code = "208", Name = "丹麦" });
            dicts.Add(new InfectionDictInfo() { Code = "262", Name = "吉布提" });
            dicts.Add(new InfectionDictInfo() { Code = "212", Name = "多米尼克" });
            dicts.Add(new InfectionDictInfo() { Code = "214", Name = "多米尼加" });
            dicts.Add(new InfectionDictInfo() { Code = "626", Name = "东帝汶" });
            dicts.Add(new InfectionDictInfo() { Code = "218", Name = "厄瓜多尔" });
            dicts.Add(new InfectionDictInfo() { Code = "818", Name = "埃及" });
            dicts.Add(new InfectionDictInfo() { Code = "222", Name = "萨尔瓦多" });
            dicts.Add(new InfectionDictInfo() { Code = "226", Name = "赤道几内亚" });
            dicts.Add(new InfectionDictInfo() { Code = "232", Name = "厄立特里亚" });
            dicts.Add(new InfectionDictInfo() { Code = "233", Name = "爱沙尼亚" });
            dicts.Add(new InfectionDictInfo() { Code = "231", Name = "埃塞俄比亚" });
            dicts.Add(new InfectionDictInfo() { Code = "238", Name = "福克兰群岛（马尔维纳斯） " });
            dicts.Add(new InfectionDictInfo() { Code = "234", Name = "法罗群岛" });
            dicts.Add(new InfectionDictInfo() { Code = "242", Name = "斐济" });
            dicts.Add(new InfectionDictInfo() { Code = "246", Name = "芬兰" });
            dicts.Add(new InfectionDictInfo() { Code = "250", Name = "法国" });
            dicts.Add(new InfectionDictInfo() { Code = "254", Name = "法属圭亚那" });
            dicts.Add(new InfectionDictInfo() { Code = "258", Name = "法属波利尼西亚" });
            dicts.Add(new InfectionDictInfo() { Code = "260", Name = "法属南部领地 " });
            dicts.Add(new InfectionDictInfo() { Code = "266", Name = "加蓬" });
            dicts.Add(new InfectionDictInfo() { Code = "270", Name = "冈比亚" });
            dicts.Add(new InfectionDictInfo() { Code = "268", Name = "格鲁吉亚" });
            dicts.Add(new InfectionDictInfo() { Code = "276", Name = "德国" });
            dicts.Add(new InfectionDictInfo() { Code = "288", Name = "加纳" });
            dicts.Add(new InfectionDictInfo() { Code = "292", Name = "直布罗陀" });
            dicts.Add(new InfectionDictInfo() { Code = "300", Name = "希腊" });
            dicts.Add(new InfectionDictInfo() { Code = "304", Name = "格陵兰" });
            dicts.Add(new InfectionDictInfo() { Code = "308", Name = "格林纳达" });
            dicts.Add(new InfectionDictInfo() { Code = "312", Name = "瓜德罗普" });
            dicts.Add(new InfectionDictInfo() { Code = "316", Name = "关岛" });
            dicts.Add(new InfectionDictInfo() { Code = "320", Name = "危地马拉" });
            dicts.Add(new InfectionDictInfo() { Code = "324", Name = "几内亚" });
            dicts.Add(new InfectionDictInfo() { Code = "624", Name = "几内亚比绍" });
            dicts.Add(new InfectionDictInfo() { Code = "328", Name = "圭亚那" });
            dicts.Add(new InfectionDictInfo() { Code = "332", Name = "海地" });
            dicts.Add(new InfectionDictInfo() { Code = "334", Name = "赫德岛和麦克唐纳岛 " });
            dicts.Add(new InfectionDictInfo() { Code = "340", Name = "洪都拉斯" });
            dicts.Add(new InfectionDictInfo() { Code = "348", Name = "匈牙利" });
            dicts.Add(new InfectionDictInfo() { Code = "352", Name = "冰岛" });
            dicts.Add(new InfectionDictInfo() { Code = "356", Name = "印度" });
            dicts.Add(new InfectionDictInfo() { Code = "360", Name = "印度尼西亚" });
            dicts.Add(new InfectionDictInfo() { Code = "364", Name = "伊朗" });
            dicts.Add(new InfectionDictInfo() { Code = "368", Name = "伊拉克" });
            dicts.Add(new InfectionDictInfo() { Code = "372", Name = "爱尔兰" });
            dicts.Add(new InfectionDictInfo() { Code = "376", Name = "以色列" });
            dicts.Add(new InfectionDictInfo() { Code = "380", Name = "意大利" });
            dicts.Add(new InfectionDictInfo() { Code = "388", Name = "牙买加" });
            dicts.Add(new InfectionDictInfo() { Code = "392", Name = "日本" });
            dicts.Add(new InfectionDictInfo() { Code = "400", Name = "约旦" });
            dicts.Add(new InfectionDictInfo() { Code = "398", Name = "哈萨克斯坦" });
            dicts.Add(new InfectionDictInfo() { Code = "404", Name = "肯尼亚" });
            dicts.Add(new InfectionDictInfo() { Code = "296", Name = "基里巴斯" });
            dicts.Add(new InfectionDictInfo() { Code = "408", Name = "朝鲜" });
            dicts.Add(new InfectionDictInfo() { Code = "410", Name = "韩国" });
            dicts.Add(new InfectionDictInfo() { Code = "414", Name = "科威特" });
            dicts.Add(new InfectionDictInfo() { Code = "417", Name = "吉尔吉斯斯坦 " });
            dicts.Add(new InfectionDictInfo() { Code = "418", Name = "老挝" });
            dicts.Add(new InfectionDictInfo() { Code = "428", Name = "拉脱维亚" });
            dicts.Add(new InfectionDictInfo() { Code = "422", Name = "黎巴嫩" });
            dicts.Add(new InfectionDictInfo() { Code = "426", Name = "莱索托" });
            dicts.Add(new InfectionDictInfo() { Code = "430", Name = "利比里亚" });
            dicts.Add(new InfectionDictInfo() { Code = "434", Name = "利比亚" });
            dicts.Add(new InfectionDictInfo() { Code = "438", Name = "列支敦士登" });
            dicts.Add(new InfectionDictInfo() { Code = "440", Name = "立陶宛" });
            dicts.Add(new InfectionDictInfo() { Code = "442", Name = "卢森堡" });
            dicts.Add(new InfectionDictInfo() { Code = "807", Name = "前南巴其顿" });
            dicts.Add(new InfectionDictInfo() { Code = "450", Name = "马达加斯加" });
            dicts.Add(new InfectionDictInfo() { Code = "454", Name = "马拉维" });
            dicts.Add(new InfectionDictInfo() { Code = "458", Name = "马来西亚" });
            dicts.Add(new InfectionDictInfo() { Code = "462", Name = "马尔代夫" });
            dicts.Add(new InfectionDictInfo() { Code = "466", Name = "马里" });
            dicts.Add(new InfectionDictInfo() { Code = "470", Name = "马耳他" });
            dicts.Add(new InfectionDictInfo() { Code = "584", Name = "马绍尔群岛" });
            dicts.Add(new InfectionDictInfo() { Code = "474", Name = "马提尼克" });
            dicts.Add(new InfectionDictInfo() { Code = "478", Name = "毛里塔尼亚" });
            dicts.Add(new InfectionDictInfo() { Code = "480", Name = "毛里求斯" });
            dicts.Add(new InfectionDictInfo() { Code = "175", Name = "马约特" });
            dicts.Add(new InfectionDictInfo() { Code = "484", Name = "墨西哥" });
            dicts.Add(new InfectionDictInfo() { Code = "583", Name = "密克罗尼西亚联邦 " });
            dicts.Add(new InfectionDictInfo() { Code = "498", Name = "摩尔多瓦" });
            dicts.Add(new InfectionDictInfo() { Code = "492", Name = "摩纳哥" });
            dicts.Add(new InfectionDictInfo() { Code = "496", Name = "蒙古" });
            dicts.Add(new InfectionDictInfo() { Code = "500", Name = "蒙特塞拉特" });
            dicts.Add(new InfectionDictInfo() { Code = "504", Name = "摩洛哥" });
            dicts.Add(new InfectionDictInfo() { Code = "508", Name = "莫桑比克" });
            dicts.Add(new InfectionDictInfo() { Code = "104", Name = "缅甸" });
            dicts.Add(new InfectionDictInfo() { Code = "516", Name = "纳米比亚" });
            dicts.Add(new InfectionDictInfo() { Code = "520", Name = "瑙鲁" });
            dicts.Add(new InfectionDictInfo() { Code = "524", Name = "尼泊尔" });
            dicts.Add(new InfectionDictInfo() { Code = "528", Name = "荷兰" });
            dicts.Add(new InfectionDictInfo() { Code = "530", Name = "荷属安的列斯 " });
            dicts.Add(new InfectionDictInfo() { Code = "540", Name = "新喀里多尼亚 " });
            dicts.Add(new InfectionDictInfo() { Code = "554", Name = "新西兰" });
            dicts.Add(new InfectionDictInfo() { Code = "558", Name = "尼加拉瓜" });
            dicts.Add(new InfectionDictInfo() { Code = "562", Name = "尼日尔" });
            dicts.Add(new InfectionDictInfo() { Code = "566", Name = "尼日利亚" });
            dicts.Add(new InfectionDictInfo() { Code = "570", Name = "纽埃" });
            dicts.Add(new InfectionDictInfo() { Code = "574", Name = "诺福克岛" });
            dicts.Add(new InfectionDictInfo() { Code = "580", Name = "北马里亚纳" });
            dicts.Add(new InfectionDictInfo() { Code = "578", Name = "挪威" });
            dicts.Add(new InfectionDictInfo() { Code = "512", Name = "阿曼" });
            dicts.Add(new InfectionDictInfo() { Code = "586", Name = "巴基斯坦" });
            dicts.Add(new InfectionDictInfo() { Code = "585", Name = "帕劳" });
            dicts.Add(new InfectionDictInfo() { Code = "275", Name = "巴勒斯坦" });
            dicts.Add(new InfectionDictInfo() { Code = "591", Name = "巴拿马" });
            dicts.Add(new InfectionDictInfo() { Code = "598", Name = "巴布亚新几内亚" });
            dicts.Add(new InfectionDictInfo() { Code = "600", Name = "巴拉圭" });
            dicts.Add(new InfectionDictInfo() { Code = "604", Name = "秘鲁" });
            dicts.Add(new InfectionDictInfo() { Code = "608", Name = "菲律宾" });
            dicts.Add(new InfectionDictInfo() { Code = "612", Name = "皮特凯恩" });
            dicts.Add(new InfectionDictInfo() { Code = "616", Name = "波兰" });
            dicts.Add(new InfectionDictInfo() { Code = "620", Name = "葡萄牙" });
            dicts.Add(new InfectionDictInfo() { Code = "630", Name = "波多黎各" });
            dicts.Add(new InfectionDictInfo() { Code = "634", Name = "卡塔尔" });
            dicts.Add(new InfectionDictInfo() { Code = "638", Name = "留尼汪" });
            dicts.Add(new InfectionDictInfo() { Code = "642", Name = "罗马尼亚" });
            dicts.Add(new InfectionDictInfo() { Code = "643", Name = "俄罗斯联邦" });
            dicts.Add(new InfectionDictInfo() { Code = "646", Name = "卢旺达" });
            dicts.Add(new InfectionDictInfo() { Code = "654", Name = "圣赫勒拿" });
            dicts.Add(new InfectionDictInfo() { Code = "659", Name = "圣基茨和尼维斯" });
            dicts.Add(new InfectionDictInfo() { Code = "662", Name = "圣卢西亚" });
            dicts.Add(new InfectionDictInfo() { Code = "666", Name = "圣皮埃尔和密克隆 " });
            dicts.Add(new InfectionDictInfo() { Code = "670", Name = "圣文森特和格林纳丁斯 " });
            dicts.Add(new InfectionDictInfo() { Code = "882", Name = "萨摩亚" });
            dicts.Add(new InfectionDictInfo() { Code = "674", Name = "圣马力诺" });
            dicts.Add(new InfectionDictInfo() { Code = "678", Name = "圣多美和普林西比 " });
            dicts.Add(new InfectionDictInfo() { Code = "682", Name = "沙特阿拉伯" });
            dicts.Add(new InfectionDictInfo() { Code = "686", Name = "塞内加尔" });
            dicts.Add(new InfectionDictInfo() { Code = "690", Name = "塞舌尔" });
            dicts.Add(new InfectionDictInfo() { Code = "694", Name = "塞拉利昂" });
            dicts.Add(new InfectionDictInfo() { Code = "702", Name = "新加坡" });
            dicts.Add(new InfectionDictInfo() { Code = "703", Name = "斯洛伐克" });
            dicts.Add(new InfectionDictInfo() { Code = "705", Name = "斯洛文尼亚" });
            dicts.Add(new InfectionDictInfo() { Code = "090", Name = "所罗门群岛" });
            dicts.Add(new InfectionDictInfo() { Code = "706", Name = "索马里" });
            dicts.Add(new InfectionDictInfo() { Code = "710", Name = "南非" });
            dicts.Add(new InfectionDictInfo() { Code = "239", Name = "南乔治亚岛和南桑德韦奇岛 " });
            dicts.Add(new InfectionDictInfo() { Code = "724", Name = "西班牙" });
            dicts.Add(new InfectionDictInfo() { Code = "144", Name = "斯里兰卡" });
            dicts.Add(new InfectionDictInfo() { Code = "736", Name = "苏丹" });
            dicts.Add(new InfectionDictInfo() { Code = "740", Name = "苏里南" });
            dicts.Add(new InfectionDictInfo() { Code = "744", Name = "斯瓦尔巴岛和扬马延岛 " });
            dicts.Add(new InfectionDictInfo() { Code = "748", Name = "斯威士兰" });
            dicts.Add(new InfectionDictInfo() { Code = "752", Name = "瑞典" });
            dicts.Add(new InfectionDictInfo() { Code = "756", Name = "瑞士" });
            dicts.Add(new InfectionDictInfo() { Code = "760", Name = "叙利亚" });
            dicts.Add(new InfectionDictInfo() { Code = "762", Name = "塔吉克斯坦" });
            dicts.Add(new InfectionDictInfo() { Code = "834", Name = "坦桑尼亚" });
            dicts.Add(new InfectionDictInfo() { Code = "764", Name = "泰国" });
            dicts.Add(new InfectionDictInfo() { Code = "768", Name = "多哥" });
            dicts.Add(new InfectionDictInfo() { Code = "772", Name = "托克劳" });
            dicts.Add(new InfectionDictInfo() { Code = "776", Name = "汤加" });
            dicts.Add(new InfectionDictInfo() { Code = "780", Name = "特立尼克和多巴哥 " });
            dicts.Add(new InfectionDictInfo() { Code = "788", Name = "突尼斯" });
            dicts.Add(new InfectionDictInfo() { Code = "792", Name = "土耳其" });
            dicts.Add(new InfectionDictInfo() { Code = "795", Name = "土库曼斯坦" });
            dicts.Add(new InfectionDictInfo() { Code = "796", Name = "特克斯和凯科斯群岛 " });
            dicts.Add(new InfectionDictInfo() { Code = "798", Name = "图瓦卢" });
            dicts.Add(new InfectionDictInfo() { Code = "800", Name = "乌干达" });
            dicts.Add(new InfectionDictInfo() { Code = "804", Name = "乌克兰" });
            dicts.Add(new InfectionDictInfo() { Code = "784", Name = "阿联酋" });
            dicts.Add(new InfectionDictInfo() { Code = "826", Name = "英国" });
            dicts.Add(new InfectionDictInfo() { Code = "840", Name = "美国" });
            dicts.Add(new InfectionDictInfo() { Code = "581", Name = "美国本土外小岛屿 " });
            dicts.Add(new InfectionDictInfo() { Code = "858", Name = "乌拉圭" });
            dicts.Add(new InfectionDictInfo() { Code = "860", Name = "乌兹别克斯坦 " });
            dicts.Add(new InfectionDictInfo() { Code = "548", Name = "瓦努阿图" });
            dicts.Add(new InfectionDictInfo() { Code = "336", Name = "梵蒂冈" });
            dicts.Add(new InfectionDictInfo() { Code = "862", Name = "委内瑞拉" });
            dicts.Add(new InfectionDictInfo() { Code = "704", Name = "越南" });
            dicts.Add(new InfectionDictInfo() { Code = "092", Name = "英属维尔京群岛" });
            dicts.Add(new InfectionDictInfo() { Code = "850", Name = "美属维尔京群岛" });
            dicts.Add(new InfectionDictInfo() { Code = "876", Name = "瓦利斯和富图纳" });
            dicts.Add(new InfectionDictInfo() { Code = "732", Name = "西撒哈拉" });
            dicts.Add(new InfectionDictInfo() { Code = "887", Name = "也门" });
            dicts.Add(new InfectionDictInfo() { Code = "891", Name = "南斯拉夫" });
            dicts.Add(new InfectionDictInfo() { Code = "894", Name = "赞比亚" });
            dicts.Add(new InfectionDictInfo() { Code = "716", Name = "津巴布韦" });
            dicts.Add(new InfectionDictInfo() { Code = "499", Name = "黑山共和国" });
            dicts.Add(new InfectionDictInfo() { Code = "688", Name = "塞尔维亚" });
            dicts.Add(new InfectionDictInfo() { Code = "728", Name = "南苏丹" });
            // The list is returned without sorting, so its display order is the order of the Add
            // calls above.
            return dicts;
        }

        /// <summary>
        /// Codes 1 to 6, listed in code order; a lookup of any other code returns a blank entry.
        /// </summary>
        private List<InfectionDictInfo> 诊断状态()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "1", Name = "临床诊断病例"},
                new InfectionDictInfo() {Code = "2", Name = "确诊病例"},
                new InfectionDictInfo() {Code = "3", Name = "疑似病例"},
                new InfectionDictInfo() {Code = "4", Name = "病原携带者"},
                new InfectionDictInfo() {Code = "5", Name = "阳性检测"},
                new InfectionDictInfo() {Code = "6", Name = "埃博拉留观病例"},
            };
        }

        /// <summary>
        /// Codes fall into two ranges: 1 to 3, and 11 to 19. Codes 4 to 10 are unused, so a lookup
        /// of "4" returns a blank entry.
        /// </summary>
        private List<InfectionDictInfo> 病例分类()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "1", Name = "急性"},
                new InfectionDictInfo() {Code = "2", Name = "慢性"},
                new InfectionDictInfo() {Code = "3", Name = "未分型"},
                new InfectionDictInfo() {Code = "11", Name = "I度"},
                new InfectionDictInfo() {Code = "12", Name = "II度"},
                new InfectionDictInfo() {Code = "13", Name = "III度"},
                new InfectionDictInfo() {Code = "14", Name = "可疑"},
                new InfectionDictInfo() {Code = "15", Name = "轻度"},
                new InfectionDictInfo() {Code = "16", Name = "中度"},
                new InfectionDictInfo() {Code = "17", Name = "重度"},
                new InfectionDictInfo() {Code = "18", Name = "鲍文式病"},
                new InfectionDictInfo() {Code = "19", Name = "皮肤癌"},
            };
        }

        /// <summary>
        /// Two-digit zero-padded codes 01 to 06, so an unpadded "1" finds nothing.
        /// </summary>
        private List<InfectionDictInfo> 现住址类别()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "01", Name = "本县区"},
                new InfectionDictInfo() {Code = "02", Name = "本市其它县区"},
                new InfectionDictInfo() {Code = "03", Name = "本省其它地市"},
                new InfectionDictInfo() {Code = "04", Name = "其他省"},
                new InfectionDictInfo() {Code = "05", Name = "港澳台"},
                new InfectionDictInfo() {Code = "06", Name = "外籍"},
            };
        }

        /// <summary>
        /// A code ending in 0 names a level, such as 20 大学本科, and the codes after it name outcomes
        /// within that level, such as 21 to 23. Several codes are absent, for example 24 to 27, 29,
        /// 34 to 39, 50 to 59, 64 to 69, 72, 74 to 79 and 83 to 89, and those resolve to a blank
        /// entry.
        /// </summary>
        private List<InfectionDictInfo> 学历()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "10", Name = "研究生教育"},
                new InfectionDictInfo() {Code = "11", Name = "博士研究生毕业"},
                new InfectionDictInfo() {Code = "12", Name = "博士研究生结业"},
                new InfectionDictInfo() {Code = "13", Name = "博士研究生肄业"},
                new InfectionDictInfo() {Code = "14", Name = "硕士研究生毕业"},
                new InfectionDictInfo() {Code = "15", Name = "硕士研究生结业"},
                new InfectionDictInfo() {Code = "16", Name = "硕士研究生肄业"},
                new InfectionDictInfo() {Code = "17", Name = "研究生班毕业"},
                new InfectionDictInfo() {Code = "18", Name = "研究生班结业"},
                new InfectionDictInfo() {Code = "19", Name = "研究生班肄业"},
                new InfectionDictInfo() {Code = "20", Name = "大学本科"},
                new InfectionDictInfo() {Code = "21", Name = "大学本科毕业"},
                new InfectionDictInfo() {Code = "22", Name = "大学本科结业"},
                new InfectionDictInfo() {Code = "23", Name = "大学本科肄业"},
                new InfectionDictInfo() {Code = "28", Name = "大学普通班毕业"},
                new InfectionDictInfo() {Code = "30", Name = "专科教育"},
                new InfectionDictInfo() {Code = "31", Name = "大学专科毕业"},
                new InfectionDictInfo() {Code = "32", Name = "大学专科结业"},
                new InfectionDictInfo() {Code = "33", Name = "大学专科肄业"},
                new InfectionDictInfo() {Code = "40", Name = "中等职业教育"},
                new InfectionDictInfo() {Code = "41", Name = "中等专科毕业"},
                new InfectionDictInfo() {Code = "42", Name = "中等专科结业"},
                new InfectionDictInfo() {Code = "43", Name = "中等专科肄业"},
                new InfectionDictInfo() {Code = "44", Name = "职业高中毕业"},
                new InfectionDictInfo() {Code = "45", Name = "职业高中结业"},
                new InfectionDictInfo() {Code = "46", Name = "职业高中肄业"},
                new InfectionDictInfo() {Code = "47", Name = "技工学校毕业"},
                new InfectionDictInfo() {Code = "48", Name = "技工学校结业"},
                new InfectionDictInfo() {Code = "49", Name = "技工学校肄业"},
                new InfectionDictInfo() {Code = "60", Name = "普通高级中学教育"},
                new InfectionDictInfo() {Code = "61", Name = "普通高中毕业"},
                new InfectionDictInfo() {Code = "62", Name = "普通高中结业"},
                new InfectionDictInfo() {Code = "63", Name = "普通高中肄业"},
                new InfectionDictInfo() {Code = "70", Name = "初级中学教育"},
                new InfectionDictInfo() {Code = "71", Name = "初级毕业"},
                new InfectionDictInfo() {Code = "73", Name = "初中肄业"},
                new InfectionDictInfo() {Code = "80", Name = "小学教育"},
                new InfectionDictInfo() {Code = "81", Name = "小学毕业"},
                new InfectionDictInfo() {Code = "82", Name = "小学肄业"},
                new InfectionDictInfo() {Code = "90", Name = "其他"},
            };
        }

        /// <summary>
        /// Two-digit zero-padded codes 01 to 18, then 20 for 不详 and 99 for 其他; 19 has no entry, so
        /// a lookup of it returns a blank entry.
        /// </summary>
        private List<InfectionDictInfo> 人群分类()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "01", Name = "幼托儿童"},
                new InfectionDictInfo() {Code = "02", Name = "散居儿童"},
                new InfectionDictInfo() {Code = "03", Name = "学生"},
                new InfectionDictInfo() {Code = "04", Name = "教师"},
                new InfectionDictInfo() {Code = "05", Name = "保育员及保姆"},
                new InfectionDictInfo() {Code = "06", Name = "餐饮食品业"},
                new InfectionDictInfo() {Code = "07", Name = "公共场所服务员"},
                new InfectionDictInfo() {Code = "08", Name = "商业服务"},
                new InfectionDictInfo() {Code = "09", Name = "医务人员"},
                new InfectionDictInfo() {Code = "10", Name = "工人"},
                new InfectionDictInfo() {Code = "11", Name = "民工"},
                new InfectionDictInfo() {Code = "12", Name = "农民"},
                new InfectionDictInfo() {Code = "13", Name = "牧民"},
                new InfectionDictInfo() {Code = "14", Name = "渔(船)民"},
                new InfectionDictInfo() {Code = "15", Name = "海员及长途驾驶员"},
                new InfectionDictInfo() {Code = "16", Name = "干部职员"},
                new InfectionDictInfo() {Code = "17", Name = "离退人员"},
                new InfectionDictInfo() {Code = "18", Name = "家务及待业"},
                new InfectionDictInfo() {Code = "20", Name = "不详"},
                new InfectionDictInfo() {Code = "99", Name = "其他"}
            };
        }

        /// <summary>
        /// Holds a single entry, so the two-key indexer resolves only that one nine-digit code and
        /// returns a blank entry for every other code.
        /// </summary>
        private List<InfectionDictInfo> 收治机构()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "370105044", Name = "示例收治机构"},
            };
        }

        /// <summary>
        /// Codes run from 2 to 6 with no 1. 普通型 (6) is listed last, after 无症状感染者 (5), and callers
        /// that show this list get it in this written order, not sorted by code.
        /// </summary>
        private List<InfectionDictInfo> 临床严重程度()
        {
            return new List<InfectionDictInfo>() { 
                new InfectionDictInfo() {Code = "2", Name = "轻型"},
                new InfectionDictInfo() {Code = "3", Name = "重型"},
                new InfectionDictInfo() {Code = "4", Name = "危重型"},
                new InfectionDictInfo() {Code = "5", Name = "无症状感染者"},
                new InfectionDictInfo() {Code = "6", Name = "普通型"},
            };
        }

        #endregion
    }
}
