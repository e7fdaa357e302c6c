using System;
using System.IO;
using System.Reflection;

namespace jalmeBex.Base.ObjectGenerator
{
    /// <summary>
    /// Creates the service that the interface's ComImport attribute names, from that assembly in the program's folder.
    /// </summary>
    public static class clsServiceProxyFactory
    {
        public static T Create<T>()
        {
            ComImportAttribute objAttr = (ComImportAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComImportAttribute));
            string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, objAttr.m_strAssemblyFile);
            Assembly objAssembly = Assembly.LoadFrom(strFile);
            return (T)Activator.CreateInstance(objAssembly.GetType(objAttr.m_strFullTypeName, true));
        }
    }
}
