// Stand-in for the maker's product-master class clsSYOHN, which can't be had here: it reads
// the product master (table SYOHN) from the data store (clsDataStore).
using System.Data;
using clsDataStore;

namespace clsSYOHN
{
    public class mclsSYOHN
    {
        public struct SYOHN
        {
            public int mintKAISYA;
            public int mintTENPO;
            public long mlngCD;
            public int mintSIIRE;
            public long mlngTANTO;
            public int mintMAKER;
            public int mintBUMON;
            public int mintITAK;
            public string mstrHINBAN;
            public int mintCOLONO;
            public int mintSIZENO;
            public int mintKISETU;
            public string mstrCOLOR;
            public string mstrSSIZE;
            public int mintSIRTAX;
            public decimal mdecDKIN;
            public decimal mdecDKINS;
            public decimal mdecUKIN;
            public decimal mdecUKINS;
        }

        public SYOHN[] mudtSYOHN = new SYOHN[1];

        public int mintKaisya;
        public int mintTenpo;
        public long mlngCd;

        public void sub商品_Clear_All()
        {
            mudtSYOHN = new SYOHN[1];
        }

        // Reads the product of mudtSYOHN[0]'s company, store and code into mudtSYOHN[0].
        public bool fnc商品_get()
        {
            DataRow r = mclsDataStore.Find("SYOHN", "KAISYA", mudtSYOHN[0].mintKAISYA, "TENPO", mudtSYOHN[0].mintTENPO, "CD", mudtSYOHN[0].mlngCD);
            if (r != null)
                mudtSYOHN[0] = (SYOHN)mclsDataStore.Fill(mudtSYOHN[0], r);
            return r != null;
        }

        // Whether the product mintKaisya / mintTenpo / mlngCd exists; one kept for all stores
        // (store 0) exists in every store.
        public bool fncSyohn_Check()
        {
            return mclsDataStore.Find("SYOHN", "KAISYA", mintKaisya, "TENPO", mintTenpo, "CD", mlngCd) != null ||
                   mclsDataStore.Find("SYOHN", "KAISYA", mintKaisya, "TENPO", 0, "CD", mlngCd) != null;
        }
    }
}
