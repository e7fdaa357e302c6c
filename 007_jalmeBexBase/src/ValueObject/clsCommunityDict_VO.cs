using System;

namespace jalmeBex.CommunitySystemVO
{
    /// <summary>社区/国标字典节点 (community / GB dictionary node) value object.</summary>
    [Serializable]
    public class clsCommunityDict_VO
    {
        public string m_strCommunityDictName;
        public int m_intCommunityDictSeq;
        public int m_intCommunityDictKind;  // parent node seq (0 for a root)
        public string m_strCommunityDictCode;
    }
}
