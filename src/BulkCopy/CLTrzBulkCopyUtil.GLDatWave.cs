/*
 * Points a CLDbSqlBulkCopy at the GLDatWave table and registers sixteen column pairs whose source
 * and destination names are the same. The data source handed to the copy must therefore expose
 * columns with exactly these names, from RID through MakeStaff.
 */
using System.Collections.Generic;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
	public static partial class CLTrzBulkCopyUtil
	{
		/// <summary>
		/// CLDbSqlBulkCopy。
		/// バルク コピー 操作 先で提供されるデータソースに対し、マッピング定義を行います。
		/// Wave 結果不良データ情報 (GLDatWave)。
		/// </summary>
		public static void SetBulkCopyColumnMappingForGLDatWave(CLDbSqlBulkCopy bulkcopy)
		{
			bulkcopy.DestinationTableName = "GLDatWave";
			// Each pair gives the source name first and the destination name second. Because both
			// names are identical here, renaming a column on either side means changing both
			// strings in its pair.
			bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
				new KeyValuePair<string, string>("RID", "RID"),
				new KeyValuePair<string, string>("ItemCD", "ItemCD"),
				new KeyValuePair<string, string>("Seq", "Seq"),
				new KeyValuePair<string, string>("Can", "Can"),
				new KeyValuePair<string, string>("WaveTyp", "WaveTyp"),
				new KeyValuePair<string, string>("WaveSize", "WaveSize"),
				new KeyValuePair<string, string>("WaveRslt", "WaveRslt"),
				new KeyValuePair<string, string>("AlbFitt", "AlbFitt"),
				new KeyValuePair<string, string>("BFitt", "BFitt"),
				new KeyValuePair<string, string>("UpSeq", "UpSeq"),
				new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
				new KeyValuePair<string, string>("UpPC", "UpPC"),
				new KeyValuePair<string, string>("UpStaff", "UpStaff"),
				new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
				new KeyValuePair<string, string>("MakePC", "MakePC"),
				new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
			});
		}
	}
}
