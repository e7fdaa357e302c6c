/*
 * Caches the standard code and name of infection dictionary entries, keyed by dictionary sequence
 * id, behind one shared instance. The indexer checks the in-memory dictionary first. Only on a
 * miss does it ask the service object for a table, read code and name from its first row, and
 * store the result.
 */
using System.Collections.Generic;
using jalmeBex.Ehr.InfectionDiseases.Service;
using System.Data;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 传染病字典标准编码
    /// 按字典序号缓存查询结果

    /// </summary>
    public class InfectionDictStandardCode
    {
        private static InfectionDictStandardCode _instance;
        public static InfectionDictStandardCode Instance
        {
            get
            {
                // Created on the first read of Instance; after that the same object, and so the
                // same cache, is returned.
                if (_instance == null) _instance = new InfectionDictStandardCode();
                return _instance;
            }
        }
        private clsDcl_InfectionManage objSvc = new clsDcl_InfectionManage();
        private Dictionary<string, InfectionDictInfo> items = new Dictionary<string, InfectionDictInfo>();

        public InfectionDictInfo this[string dictSeqId]
        {
            get
            {
                if (items.ContainsKey(dictSeqId))
                {
                    return items[dictSeqId];
                }
                else
                {
                    DataTable dt;
                    objSvc.m_lngGetInfectionStandardCode(dictSeqId, out dt);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Only the first returned row is read; any further rows are ignored.
                        InfectionDictInfo info = new InfectionDictInfo()
                        {
                            Code = dt.Rows[0]["standardcode_vchr"].ToString(),
                            Name = dt.Rows[0]["dictname_vchr"].ToString()
                        };
                        // Only lookups that returned rows are stored. A miss returns a new empty
                        // InfectionDictInfo and is not cached, so the next request for that id
                        // queries the service again.
                        items.Add(dictSeqId, info);
                        return info;
                    }
                    else
                        return new InfectionDictInfo();
                }
            }
        }
    }
}
