// Stand-in for the host framework (Cobra.Util): written from the callers in src/.
using System.Data;
using System.IO;

namespace Cobra.Util
{
    /// <summary>A plug-in's parameters are kept as DataSet XML (PluginParam.Value).</summary>
    public static class PluginParam
    {
        /// <summary>Replaces the DataSet's rows with those of the XML (its inline schema is ignored).</summary>
        public static void ReadXml(DataSet target, string xml)
        {
            target.Clear();
            using (StringReader reader = new StringReader(xml)) target.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
    }
}
