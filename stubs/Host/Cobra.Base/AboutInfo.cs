// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
using System;
using System.Reflection;

namespace Cobra.Base
{
    /// <summary>Title, copyright and product from the attributes of the running program's assembly.</summary>
    public class AboutInfo
    {
        private readonly Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();

        public string Title { get { return Attribute<AssemblyTitleAttribute>(a => a.Title) ?? assembly.GetName().Name; } }
        public string Copyright { get { return Attribute<AssemblyCopyrightAttribute>(a => a.Copyright) ?? string.Empty; } }
        public string Product { get { return Attribute<AssemblyProductAttribute>(a => a.Product) ?? string.Empty; } }
        public string Version { get { return assembly.GetName().Version.ToString(); } }

        private string Attribute<T>(Func<T, string> read) where T : Attribute
        {
            object[] found = assembly.GetCustomAttributes(typeof(T), false);
            return found.Length > 0 ? read((T)found[0]) : null;
        }
    }
}
