using System;

namespace jalmeBex.Base.ObjectGenerator
{
    /// <summary>
    /// Names the assembly file and the full type name that implement a service interface.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ComImportAttribute : Attribute
    {
        public readonly string m_strAssemblyFile;
        public readonly string m_strFullTypeName;

        public ComImportAttribute(string p_strAssemblyFile, string p_strFullTypeName)
        {
            m_strAssemblyFile = p_strAssemblyFile;
            m_strFullTypeName = p_strFullTypeName;
        }
    }
}
