// Stand-in for the maker's store-selection form Frm店舗選択, which can't be had here: it lists
// the stores of company mintKAISYA from the store master (table TENPO) of the data store with
// a check box each in mudtTENPO_SET; 確定 records the ticks there and the list's length in
// mintTenpo_Max.
using System;
using System.Data;
using System.Windows.Forms;
using clsDataStore;

namespace Frm店舗選択
{
    public class mFrm店舗選択 : Form
    {
        public struct TENPO_SET
        {
            public int intCd;
            public bool blnTSEL;
        }

        public TENPO_SET[] mudtTENPO_SET = new TENPO_SET[0];
        public int mintTenpo_Max;
        public int mintKAISYA;

        readonly CheckedListBox mlstTenpo = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        readonly Button mbtnOK = new Button { Text = "確定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public mFrm店舗選択()
        {
            Text = "店舗選択";
            Controls.Add(mlstTenpo);
            Controls.Add(mbtnOK);
            AcceptButton = mbtnOK;
            // Each ShowDialog loads the form again: the list is filled once and keeps its ticks.
            Load += (s, e) =>
            {
                if (mlstTenpo.Items.Count > 0)
                    return;
                DataRow[] rows = mclsDataStore.Rows("TENPO", "KAISYA", mintKAISYA);
                mudtTENPO_SET = new TENPO_SET[rows.Length];
                for (int i = 0; i < rows.Length; i++)
                {
                    mudtTENPO_SET[i].intCd = Convert.ToInt32(rows[i]["CD"]);
                    mlstTenpo.Items.Add(rows[i]["CD"] + " " + rows[i]["NAME"]);
                }
            };
            mbtnOK.Click += (s, e) =>
            {
                mintTenpo_Max = mudtTENPO_SET.Length;
                for (int i = 0; i < mintTenpo_Max; i++)
                    mudtTENPO_SET[i].blnTSEL = mlstTenpo.GetItemChecked(i);
            };
        }
    }
}
