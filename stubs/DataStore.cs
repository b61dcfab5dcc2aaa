// Stand-in for the maker's Oracle database, which can't be had here: one XML file in DataSet
// format (DataSet.ReadXml / WriteXml), whose path the program's settings give. Each table is an
// element per row with a child element per column (see README). The master classes read their
// tables from it and clsHACY adds the registered slips to it.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace clsDataStore
{
    public static class mclsDataStore
    {
        public static string mstrFile;

        static DataSet mds;
        static string mstrRead;
        static DateTime mdtmRead;

        // The whole store, read again whenever the file has changed since it was last read.
        public static DataSet Data
        {
            get
            {
                DateTime dtm = File.GetLastWriteTimeUtc(mstrFile);
                if (mds == null || mstrRead != mstrFile || mdtmRead != dtm)
                {
                    mds = new DataSet("MT0291");
                    if (File.Exists(mstrFile))
                        mds.ReadXml(mstrFile);
                    mstrRead = mstrFile;
                    mdtmRead = dtm;
                }
                return mds;
            }
        }

        public static void Save()
        {
            try
            {
                Data.WriteXml(mstrFile);
            }
            catch
            {
                // After a failed write the file, not the rows left in memory, is the truth.
                mds = null;
                throw;
            }
            mdtmRead = File.GetLastWriteTimeUtc(mstrFile);
        }

        // The rows of a table whose columns hold the given values: column, value, column, value...
        public static DataRow[] Rows(string strTable, params object[] keys)
        {
            DataTable dt = Data.Tables[strTable];
            if (dt == null)
                return new DataRow[0];
            return dt.Rows.Cast<DataRow>().Where(r => Enumerable.Range(0, keys.Length / 2).All(
                i => Convert.ToString(r[(string)keys[2 * i]], CultureInfo.InvariantCulture).Trim() ==
                     Convert.ToString(keys[2 * i + 1], CultureInfo.InvariantCulture))).ToArray();
        }

        public static DataRow Find(string strTable, params object[] keys)
        {
            return Rows(strTable, keys).FirstOrDefault();
        }

        // Copies each field of udt from the row's column of the same name less its 4-letter type
        // prefix (mintCD from CD); a field with no such column or an empty one keeps its value.
        public static object Fill(object udt, DataRow r)
        {
            foreach (FieldInfo f in udt.GetType().GetFields())
            {
                string strCol = f.Name.Substring(4);
                if (r.Table.Columns.Contains(strCol) && Convert.ToString(r[strCol]).Trim() != "")
                    f.SetValue(udt, Convert.ChangeType(r[strCol], f.FieldType, CultureInfo.InvariantCulture));
            }
            return udt;
        }
    }

    // The part of each master class that fills a keyed DataTable: every row of the company, the
    // table's columns taken by name from the store's table.
    public class mclsMaster
    {
        public int mintKAISYA;
        readonly string mstrTable;

        public mclsMaster(string strTable)
        {
            mstrTable = strTable;
        }

        public bool fncSQL_DataTable_Index_Get(ref DataTable dt)
        {
            foreach (DataRow r in mclsDataStore.Rows(mstrTable, "KAISYA", mintKAISYA))
                dt.Rows.Add(dt.Columns.Cast<DataColumn>().Select(c => r[c.ColumnName]).ToArray());
            return true;
        }
    }
}
