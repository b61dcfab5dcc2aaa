// Stand-in for the maker's common library cls共通, which can't be had here: its tax
// calculation class mclsTAX (gobj共通TAX).
using System;

namespace cls共通
{
    public class mclsTAX
    {
        public decimal mdecTAXOutData;   // 税抜
        public decimal mdecTAXInData;    // 税込
        public int mintTAX;              // 税率(%)
        public int mintInType;           // 端数区分 0:切捨て 1:四捨五入 2:切上げ
        public int mintInKeta;           // 小数桁数

        public void subTAXIN()
        {
            mdecTAXInData = fncHasu(mdecTAXOutData * (100 + mintTAX) / 100);
        }

        public void subTAXOut()
        {
            mdecTAXOutData = fncHasu(mdecTAXInData * 100 / (100 + mintTAX));
        }

        decimal fncHasu(decimal decData)
        {
            decimal decKeta = (decimal)Math.Pow(10, mintInKeta);
            switch (mintInType)
            {
                case 1:
                    return Math.Round(decData, mintInKeta, MidpointRounding.AwayFromZero);
                case 2:
                    return Math.Sign(decData) * Math.Ceiling(Math.Abs(decData) * decKeta) / decKeta;
                default:
                    return Math.Truncate(decData * decKeta) / decKeta;
            }
        }
    }
}
