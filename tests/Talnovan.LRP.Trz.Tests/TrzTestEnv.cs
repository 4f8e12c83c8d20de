using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talnovan.LRP.Trz.Tests
{
    /// <summary>
    /// Each test gets its own folder: the example's settings with a new database file and image folder.
    /// </summary>
    public sealed class TrzTestEnv : IDisposable
    {
        public string Folder { get; }

        public TrzTestEnv(params (string key, string value)[] config)
        {
            Folder = Path.Combine(Path.GetTempPath(), "trz-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            XDocument doc = XDocument.Load(Path.Combine(RepoRoot(), "example", "trz.settings.xml"));
            doc.Root.Element("SchemaFile").Value = Path.Combine(RepoRoot(), "db", "schema.sql");
            foreach (var (key, value) in config)
            {
                foreach (XElement e in doc.Root.Element("Config").Elements("Key"))
                    if ((string)e.Attribute("name") == key)
                        e.Value = value;
            }
            string settings = Path.Combine(Folder, "trz.settings.xml");
            doc.Save(settings);
            CLAPF.Initialize(settings);
            // the work-sheet master cache lives as long as the process: drop the previous test's
            CLTrzMstWSCacheUtil.ResetInstance();
            // the barcode maker reads BAR_* once, into its singleton: drop it so these settings count
            typeof(CLTrzMakeBarCDNo).GetField("s_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public static string Sample(string name)
        {
            return File.ReadAllText(SamplePath(name));
        }

        public static string SamplePath(string name)
        {
            return Path.Combine(RepoRoot(), "example", "samples", name);
        }

        /// <summary>A journal entry (CmdTyp, InData) through CLTrzCmdExecuter, as the start's run verb does.</summary>
        public static CLTrzReturnPrm Run(string cmdTyp, string xml)
        {
            return new CLTrzCmdExecuter().Execute(new CLDataJnl { CmdTyp = cmdTyp, InData = xml });
        }

        public static T[] Rows<T>(CLTableBase<T> tbl, string sql) where T : CLDataBuffBase
        {
            using (tbl)
                return tbl.ExecuteReader(sql, null);
        }

        /// <summary>The journal rows, oldest first.</summary>
        public static CLDataJnl[] Jnls()
        {
            return Rows(new CLTableJnl(), "SELECT * FROM Jnl ORDER BY JnlUpSeq");
        }

        private static string RepoRoot([CallerFilePath] string file = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
