// Stand-in for the maker's JAN-code class behind gobjJan, which can't be had here.
namespace clsJAN
{
    public class mclsJAN
    {
        public long mlngInJAN;

        // The check digit of an EAN-13 or EAN-8 code (leading zeros dropped): the digits left of
        // it are weighted 3, 1, 3 ... from the right, and it brings the sum to a multiple of 10.
        public bool fncＪＡＮ_Chk()
        {
            if (mlngInJAN <= 0 || mlngInJAN > 9999999999999)
                return false;
            int intSum = 0;
            int intWeight = 3;
            for (long lngRest = mlngInJAN / 10; lngRest > 0; lngRest /= 10)
            {
                intSum += (int)(lngRest % 10) * intWeight;
                intWeight = 4 - intWeight;
            }
            return (10 - intSum % 10) % 10 == mlngInJAN % 10;
        }
    }
}
