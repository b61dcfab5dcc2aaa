// Stand-ins for the maker's master-table classes behind gobjTenpo, gobjBumon, gobjMaker,
// gobjSiire, gobjTanto, gobjSname and gobjHinban, which can't be had here. They read the
// store, department, maker, supplier, staff, name and part-number masters from the data store
// (clsDataStore) instead of the Oracle database.
using System.Data;
using clsDataStore;

namespace clsTENPO
{
    public class mclsTENPO : mclsMaster
    {
        public mclsTENPO() : base("TENPO") { }
    }
}

namespace clsMAKER
{
    public class mclsMAKER : mclsMaster
    {
        public mclsMAKER() : base("MAKER") { }
    }
}

namespace clsTANTO
{
    public class mclsTANTO : mclsMaster
    {
        public mclsTANTO() : base("TANTO") { }
    }
}

namespace clsHINBAN
{
    public class mclsHINBAN : mclsMaster
    {
        public mclsHINBAN() : base("HINBANM") { }
    }
}

namespace clsSNAME
{
    public class mclsSNAME : mclsMaster
    {
        public mclsSNAME() : base("SNAME") { }

        public int mintKaisya
        {
            get { return mintKAISYA; }
            set { mintKAISYA = value; }
        }
    }
}

namespace clsSIIRE
{
    public class mclsSIIRE : mclsMaster
    {
        public struct SIIRE
        {
            public int mintKAISYA;
            public int mintCD;
            public int mintCYOUAI;
        }

        public SIIRE[] mudtSIIRE = new SIIRE[1];

        public mclsSIIRE() : base("SIIRE") { }

        public void sub_Clear_All()
        {
            mudtSIIRE = new SIIRE[1];
        }

        // Reads the supplier of mudtSIIRE[0]'s company and code into mudtSIIRE[0].
        public bool fnc仕入先_get()
        {
            DataRow r = mclsDataStore.Find("SIIRE", "KAISYA", mudtSIIRE[0].mintKAISYA, "CD", mudtSIIRE[0].mintCD);
            if (r != null)
                mudtSIIRE[0] = (SIIRE)mclsDataStore.Fill(mudtSIIRE[0], r);
            return r != null;
        }
    }
}

namespace clsBUMON
{
    public class mclsBUMON : mclsMaster
    {
        public struct BUMON
        {
            public int mintKAISYA;
            public int mintCD;
            public int mintSIRTAX;
            public int mintTAXNO;
        }

        public BUMON[] mudtBUMON = new BUMON[1];

        public mclsBUMON() : base("BUMON") { }

        public void sub部門_Clear_All()
        {
            mudtBUMON = new BUMON[1];
        }

        // Reads the department of mudtBUMON[0]'s company and code into mudtBUMON[0].
        public bool fnc部門_get()
        {
            DataRow r = mclsDataStore.Find("BUMON", "KAISYA", mudtBUMON[0].mintKAISYA, "CD", mudtBUMON[0].mintCD);
            if (r != null)
                mudtBUMON[0] = (BUMON)mclsDataStore.Fill(mudtBUMON[0], r);
            return r != null;
        }
    }
}
