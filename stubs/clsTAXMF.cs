// Stand-in for the maker's tax-master class clsTAXMF, which can't be had here: it reads the
// tax master (table TAXMF: rate 1, rate 2 and the date rate 2 starts) from the data store.
using System.Data;
using clsDataStore;

namespace clsTAXMF
{
    public class mclsTAXMF
    {
        public int mintKAISYA;
        public int mintCD;
        public int mintZDATE;
        public decimal mdecRITU1;
        public decimal mdecRITU2;

        // Reads the tax code mintCD of company mintKAISYA into mintZDATE, mdecRITU1, mdecRITU2.
        public bool fncTAXMF_Check()
        {
            DataRow r = mclsDataStore.Find("TAXMF", "KAISYA", mintKAISYA, "CD", mintCD);
            if (r != null)
                mclsDataStore.Fill(this, r);
            return r != null;
        }
    }
}
