// Stand-in for the maker's purchase-order slip class clsHACY, which can't be had here: it adds
// each slip to the data store (clsDataStore) as one row of table HACY_H and a row of table
// HACY_M per detail line, joined by a new slip number DENNO.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using clsDataStore;

namespace clsHACY
{
    public class ClsHACY
    {
        public int mintKaisya;
        public long mlngTANTO;
        public string mstrPGMID;
        public int mintTNMTNO;

        public struct Data_KEY
        {
            public int intKAISYA;
            public int intS_DATE;
            public int intTENPO;
            public int intKUBN;
            public int intSIIRE;
            public int intDENP;
        }

        public struct Data_M
        {
            public int intGYO;
            public long lngJAN;
            public decimal decKOSU;
            public int intIRISUU;
            public decimal decUKIN;
            public decimal decUKINS;
            public decimal decDKIN;
            public decimal decDKINS;
            public long lngTANTO;
            public int intMAKER;
            public int intBUMON;
            public int intITAK;
            public int intTOKUBAI;
            public int intHAKUBN;
            public int intHAHOU;
            public int intTAXKUBN;
            public int intTYOUAI;
            public int intNDATE;
            public int intNDATE1;
            public string strHINBAN;
            public int intCOLONO;
            public int intSIZENO;
            public int intKISETU;
            public string strCOLOR;
            public string strSSIZE;
            public string strMEMO1;
            public string strMEMO2;
        }

        // Registers one slip; false when the data store could not be written.
        public bool fncHACY_Write(Data_KEY udtKEY, Data_M[] udtM)
        {
            DataSet ds = mclsDataStore.Data;
            DataTable dtH = ds.Tables["HACY_H"] ?? ds.Tables.Add("HACY_H");
            DataTable dtM = ds.Tables["HACY_M"] ?? ds.Tables.Add("HACY_M");
            int intDENNO = dtH.Columns.Contains("DENNO") ? dtH.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["DENNO"])).DefaultIfEmpty().Max() + 1 : 1;

            SubRow_Add(dtH, intDENNO, udtKEY, "TANTO", mlngTANTO, "TNMTNO", mintTNMTNO, "PGMID", mstrPGMID);
            foreach (Data_M m in udtM)
                SubRow_Add(dtM, intDENNO, m, "KAISYA", mintKaisya);
            try
            {
                mclsDataStore.Save();
            }
            catch (IOException)
            {
                return false;
            }
            return true;
        }

        // Adds a row to dt: the slip number, each field of udt in the column named after it less its
        // 3-letter type prefix (intTENPO in TENPO), and the given column / value pairs.
        static void SubRow_Add(DataTable dt, int intDENNO, object udt, params object[] cols)
        {
            object[] values = new object[] { "DENNO", intDENNO }
                .Concat(udt.GetType().GetFields().SelectMany(f => new[] { f.Name.Substring(3), f.GetValue(udt) }))
                .Concat(cols).ToArray();
            for (int i = 0; i < values.Length; i += 2)
                if (!dt.Columns.Contains((string)values[i]))
                    dt.Columns.Add((string)values[i]);
            DataRow r = dt.NewRow();
            for (int i = 0; i < values.Length; i += 2)
                r[(string)values[i]] = values[i + 1] ?? DBNull.Value;
            dt.Rows.Add(r);
        }
    }
}
