// The start: a short console host doing the transaction server's part around the library.
//   run CMD_TYP input.xml         a journal entry (CmdTyp, InData) through CLTrzCmdExecuter.Execute
//   undo JnlUpSeq... / redo ...   master uploads of those journal rows undone / registered again
//   write TABLE file.csv          new records written by TrzExecuteWriteDB
//   bulk TABLE file.csv           new records bulk-copied through CLTrzBulkCopyUtil
//   barcode RDate RNo YokiCD InYokiSeq
// Settings: trz.settings.xml beside this file (or the file named by TRZ_SETTINGS).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Trz;
using Talnovan.LRP.Trz.BulkCopy;

internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: run CMD_TYP file.xml | undo|redo JnlUpSeq... | write|bulk TABLE file.csv | barcode RDate RNo YokiCD InYokiSeq");
            return 2;
        }
        // Settings must be loaded before any database work, because CLAPFDB.Instance opens its
        // connection on the file named by the CLAPF.Instance current at that moment.
        string settings = Environment.GetEnvironmentVariable("TRZ_SETTINGS");
        // Without TRZ_SETTINGS, the settings file is looked for next to this source file as it was
        // compiled, not in the working directory.
        CLAPF.Initialize(string.IsNullOrEmpty(settings) ? Path.Combine(SourceFolder(), "trz.settings.xml") : settings);

        switch (args[0])
        {
            case "run":
                var ret = new CLTrzCmdExecuter().Execute(new CLDataJnl { CmdTyp = args[1], InData = File.ReadAllText(args[2]) });
                Console.WriteLine(ret.ToXmlString());
                // JnlUpSeq stays at DBDEF.LONG_DEF when no journal row was written. Otherwise it
                // goes to stderr, so stdout holds only the XML result and the number can be passed
                // to undo or redo.
                if (ret.JnlUpSeq != DBDEF.LONG_DEF)
                    Console.Error.WriteLine("JnlUpSeq " + ret.JnlUpSeq);
                return ret.Error.IsOK ? 0 : 1;
            case "undo":
            case "redo":
                CLDataJnl[] jnls;
                try
                {
                    // Every journal row is read before undo or redo starts. An unknown sequence
                    // number therefore stops the verb with nothing changed.
                    jnls = args.Skip(1).Select(ReadJnl).ToArray();
                    if (args[0] == "undo")
                        new CLTrzJnlToUndoUpMstUtil().UndoUpMstJnl(jnls);
                    else
                        new CLTrzJnlToUndoUpMstUtil().ReRegistUpMstJnl(jnls);
                }
                catch (CLError e)
                {
                    Console.WriteLine(e.ErrCode + ": " + e.Message);
                    return 1;
                }
                Console.WriteLine(args[0] + ": " + jnls.Length + " journal row(s)");
                return 0;
            case "write":
                var written = ReadCsv(args[1], args[2]).TrzExecuteWriteDB();
                Console.WriteLine(written.ToXmlString());
                return written.Error.IsOK ? 0 : 1;
            case "bulk":
                return Bulk(args[1], ReadCsv(args[1], args[2]));
            case "barcode":
                // The four arguments are passed in order as RDate, RNo, YokiCD and InYokiSeq. Only
                // the barcode on success, or the error message otherwise, goes to stdout.
                CLError err = CLTrzMakeBarCDNo.Instance.MakeBarCDNo(args[1], args[2], args[3], args[4], out string barcd);
                Console.WriteLine(err.IsOK ? barcd : err.Message);
                return err.IsOK ? 0 : 1;
        }
        Console.Error.WriteLine("unknown verb: " + args[0]);
        return 2;
    }

    /// <summary>
    /// CallerFilePath makes the compiler fill file with this source file's build-time path, so
    /// callers pass nothing.
    /// </summary>
    private static string SourceFolder([CallerFilePath] string file = "")
    {
        return Path.GetDirectoryName(file);
    }

    private static CLDataJnl ReadJnl(string jnlUpSeq)
    {
        using (var tbl = new CLTableJnl())
        {
            // The parameter name must match @JnlUpSeq in the SQL below, and the argument must
            // parse as a long.
            var list = new List<IDbDataParameter> { tbl.CreateParameter("@JnlUpSeq", long.Parse(jnlUpSeq)) };
            CLDataJnl[] recs = tbl.ExecuteReader("SELECT * FROM Jnl WHERE JnlUpSeq = @JnlUpSeq", list);
            if (recs == null || recs.Length == 0)
                throw new CLError("no journal row " + jnlUpSeq);
            // When several rows match, only the first is used.
            return recs[0];
        }
    }

    /// <summary>Header row = field names; each further row becomes a new CLData&lt;TABLE&gt; record.</summary>
    private static CLDataBuffBase[] ReadCsv(string table, string file)
    {
        // TABLE selects the record type CLData<TABLE> from the assembly of CLDataJnl. Because
        // throwOnError is true, an unknown table name throws instead of returning null.
        Type type = typeof(CLDataJnl).Assembly.GetType("Talnovan.LRP.DB.CLData" + table, true);
        string[] lines = File.ReadAllLines(file).Where(l => l.Trim().Length > 0).ToArray();
        string[] names = lines[0].Split(',');
        var records = new List<CLDataBuffBase>();
        foreach (string line in lines.Skip(1))
        {
            var rec = (CLDataBuffBase)Activator.CreateInstance(type);
            // This is a plain comma split with no quoting, so a value containing a comma shifts
            // every later column. Each row needs at least as many values as the header has names.
            string[] values = line.Split(',');
            for (int i = 0; i < names.Length; i++)
            {
                // Each header name must be a property of the record type. Its value is converted
                // to that property's type with the invariant culture, so "1.5" reads as one and a
                // half in any locale.
                Type ptype = type.GetProperty(names[i]).PropertyType;
                rec.SetFieldValue(names[i], Convert.ChangeType(values[i], ptype, CultureInfo.InvariantCulture));
            }
            records.Add(rec);
        }
        return records.ToArray();
    }

    private static int Bulk(string table, CLDataBuffBase[] records)
    {
        // The bulk helpers are looked up by their exact array parameter type. The records are
        // therefore copied into an array of their concrete type, taken from the first record,
        // which ReadCsv makes the same for all.
        Array typed = Array.CreateInstance(records[0].GetType(), records.Length);
        Array.Copy(records, typed, records.Length);
        Type arrayType = typed.GetType();
        var toTable = typeof(CLTrzBulkCopyUtil).GetMethod("ToDataTableForBulkInsert", new[] { arrayType, typeof(DateTime), typeof(int), typeof(int) });
        var mapping = typeof(CLTrzBulkCopyUtil).GetMethod("SetBulkCopyColumnMapping", new[] { arrayType, typeof(CLDbSqlBulkCopy) });
        // The current time, device id and staff id are passed along with the records. The
        // DataTable is built before any transaction is opened.
        var dt = (DataTable)toTable.Invoke(null, new object[] { typed, DateTime.Now, CLAPF.Instance.SysDefDeviceDeviceIDInt, CLAPF.Instance.LoginStaffIDInt });

        // The transaction opens before CLDataDBData and the bulk copy are created, so their SQL
        // runs inside it. A failed WriteToServer rolls it back.
        CLAPFDB.Instance.BeginTransaction();
        using (var dbdata = new CLDataDBData())
        using (var bulkcopy = new CLDbSqlBulkCopy(dbdata))
        {
            mapping.Invoke(null, new object[] { typed, bulkcopy });
            CLError err = bulkcopy.WriteToServer(dt);
            if (!err.IsOK)
            {
                CLAPFDB.Instance.RollBackTransaction();
                Console.WriteLine(err.Message);
                return 1;
            }
        }
        // The commit comes after the using block, so the bulk copy and CLDataDBData are disposed
        // first.
        CLAPFDB.Instance.CommitTransaction();
        Console.WriteLine(table + ": " + records.Length + " row(s) bulk-copied");
        return 0;
    }
}
