/*
 * Runs the order CSV import screen. Load fills the header and function-key captions and loads the
 * master tables. It then counts the input file and, if the file exists, opens the input, OK and NG
 * files and enables F5. Keys typed or clicked on the panel both go through subFkey_Click, act only
 * when their slot in Fkey is on, and subFkey_Function pushes Fkey to the panel after each change.
 * F5 reads the file and sets F12, F12 runs the import, and F10 edits the settings and forces a new
 * read. subHACYU_Set and FncHACYU_Write build a slip's details and register them per store; in
 * auto mode, Shown reads, runs and closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MT0291
{
    public partial class mFrmMT0291 : System.Windows.Forms.Form
    {
        // F1～F12 の使用可否（添字がキー番号）
        bool[] Fkey = new bool[13];
        // 消費税の端数区分（設定）
        int mintHasu;

        public mFrmMT0291()
        {
            InitializeComponent();
        }

        //******************************************************************************
        //処  理  名　：　初期処理
        //関  数　名　：　mFrmMT0291_Load
        //処理説明　　：　ヘッダ表示、マスタ取得、読込ファイルの件数取得とロック
        //******************************************************************************
        private void mFrmMT0291_Load(object sender, EventArgs e)
        {
            CntHP.mcntHP_NAME[0] = ModMT0291_Main.gstrPGMID;
            CntHP.mcntHP_NAME[1] = Text;
            CntHP.mcntHP_NAME[8] = ModMT0291_Main.gstrTanto;
            mintHasu = ModMT0291_Main.gintHasu;

            CntFP.mcntFPstrName[5] = "読込";
            CntFP.mcntFPstrName[9] = "店舗選択";
            CntFP.mcntFPstrName[10] = "設定";
            CntFP.mcntFPstrName[12] = "実行";

            //========マスタ取得========
            SubDataTable_Tenpo();
            SubDataTable_Bumon();
            SubDataTable_Maker();
            SubDataTable_Siire();
            SubDataTable_Tanto();
            SubDataTable_Sname();
            SubDataTable_Hinban();

            //========読込ファイル========
            Fkey[5] = FncRead_Count();
            // F5 is usable only when the input file exists.
            if (Fkey[5])
            {
                // The input is opened read-only with FileShare.Read, so other programs can still
                // read it but not write to it while it is held. The OK and NG files are created if
                // absent and are not truncated if present.
                ModMT0291_Main.Fs_READ = new FileStream(ModMT0291_Main.gstrReadFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                ModMT0291_Main.gblnRead_File_Lock = true;
                ModMT0291_Main.Fs_OK = new FileStream(ModMT0291_Main.gstrOKFile, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Read);
                ModMT0291_Main.gblnOK_File_Lock = true;
                ModMT0291_Main.Fs_NG = new FileStream(ModMT0291_Main.gstrNGFile, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Read);
                ModMT0291_Main.gblnNG_File_Lock = true;
            }
            else
            {
                // The message is always logged but shown only in manual mode, so an automatic run
                // is never stopped by a dialog.
                string strMsg = "読込ファイルがありません。" + ModMT0291_Main.gstrReadFile;
                ModMT0291_Main.gobjCommDB.psbログ出力(strMsg);
                if (ModMT0291_Main.gblnAutoRun == false)
                    Interaction.MsgBox(strMsg, MsgBoxStyle.OkOnly);
            }

            // F9 and F10 work even without an input file; F12 stays off until F5 reads
            // successfully.
            Fkey[9] = true;
            Fkey[10] = true;
            subFkey_Function();
        }

        //******************************************************************************
        //処  理  名　：　自動実行
        //関  数　名　：　mFrmMT0291_Shown
        //処理説明　　：　自動実行の時は読込・チェックの後に実行して終了する
        //******************************************************************************
        private void mFrmMT0291_Shown(object sender, EventArgs e)
        {
            if (ModMT0291_Main.gblnAutoRun == false)
                return;

            // The run follows only a read that returned true; without an input file the form
            // simply closes.
            if (Fkey[5] && FncCSV読込処理_GO())
                Fnc実行処理();

            // Skips Close if the form was already disposed during the run.
            if (!IsDisposed)
                Close();
        }

        //******************************************************************************
        //処  理  名　：　ファンクションキー
        //関  数　名　：　mFrmMT0291_KeyDown, subFkey_Click
        //処理説明　　：　F5 読込, F9 店舗選択, F10 設定, F12 実行
        //******************************************************************************
        private void mFrmMT0291_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys F1 to F12 are consecutive values, so F5 maps to 5; KeyPreview lets the form see
            // keys before the focused control does.
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12)
                subFkey_Click(e.KeyCode - Keys.F1 + 1);
        }

        private void subFkey_Click(int intKey)
        {
            if (!Fkey[intKey])
                return;

            switch (intKey)
            {
                case 5:
                    CntFP.mcntFPstrMsg = "読込処理中です。";
                    CntFP.cntsubFP_Disp(5);
                    // A failed read turns F12 off, so F12 only runs data from a read that
                    // succeeded.
                    Fkey[12] = FncCSV読込処理_GO();
                    CntFP.mcntFPstrMsg = "";
                    CntFP.cntsubFP_Disp(5);
                    subFkey_Function();
                    break;
                case 9:
                    ModMT0291_Main.gFrm店舗選択.ShowDialog(this);
                    break;
                case 10:
                    using (FrmMT0291_変更 frm = new FrmMT0291_変更())
                    {
                        // The layout or header line may have changed: recount, and read again before F12.
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            Fkey[5] = FncRead_Count();
                            Fkey[12] = false;
                            subFkey_Function();
                        }
                    }
                    break;
                case 12:
                    Fnc実行処理();
                    // F5 follows the input file, which a completed run has deleted.
                    Fkey[5] = File.Exists(ModMT0291_Main.gstrReadFile);
                    subFkey_Function();
                    break;
            }
        }

        private void subFkey_Function()
        {
            // Copies all 13 flags to the panel and redraws it, so every change to Fkey needs this
            // call before it shows.
            Array.Copy(Fkey, CntFP.mcntFPblnKey, Fkey.Length);
            CntFP.cntsubFP_Disp(1);
        }

        //******************************************************************************
        //処  理  名　：　読込件数
        //関  数　名　：　FncRead_Count
        //戻      値　：　ファイルあり(True)／なし(False)
        //処理説明　　：　読込ファイルのデータ行数（見出し行を除く）を読込件数に表示する
        //******************************************************************************
        private bool FncRead_Count()
        {
            if (!File.Exists(ModMT0291_Main.gstrReadFile))
            {
                lblRead_Co.Text = "0";
                return false;
            }

            // Every line is counted, blank ones included. For example, 10 lines give 8 with LINE1
            // and LINE2 both on, and 9 with only LINE2 on.
            int intCo = File.ReadAllLines(ModMT0291_Main.gstrReadFile, Encoding.Default).Length;
            // Headers as FncCSV読込処理_GO skips them: line 1 when either flag is set, line 2 when both are.
            if (ModMT0291_Main.gint1LineFlag > 0 || ModMT0291_Main.gint2LineFlag > 0)
                intCo -= 1;
            if (ModMT0291_Main.gint1LineFlag > 0 && ModMT0291_Main.gint2LineFlag > 0)
                intCo -= 1;
            // Clamps the count at 0 when there are more header lines than file lines, e.g. an
            // empty file with a header flag gives -1, shown as 0.
            lblRead_Co.Text = Math.Max(intCo, 0).ToString();
            return true;
        }

        //******************************************************************************
        //処  理  名　：　マスタチェック用データ取得
        //関  数　名　：　SubDataTable_Tenpo, SubDataTable_Bumon, SubDataTable_Maker, SubDataTable_Siire
        //処理説明　　：　店舗・部門・メーカー・仕入先チェック用データ取得
        //******************************************************************************
        private void SubDataTable_Tenpo()
        {
            // Adding the CD column fails if the column already exists, so each table can be
            // prepared only once per run; Load does it here.
            System.Data.DataColumn[] Pri_Key = new System.Data.DataColumn[1];
            Pri_Key[0] = ModMT0291_Main.gdtbTenpo.Columns.Add("CD", Type.GetType("System.Int32"));
            ModMT0291_Main.gdtbTenpo.PrimaryKey = Pri_Key;

            ModMT0291_Main.gobjTenpo.mintKAISYA = ModMT0291_Main.gintIni会社;
            // The table is passed by ref, so the shared field holds whatever table the call leaves
            // there.
            ModMT0291_Main.gobjTenpo.fncSQL_DataTable_Index_Get(ref ModMT0291_Main.gdtbTenpo);
        }

        private void SubDataTable_Bumon()
        {
            System.Data.DataColumn[] Pri_Key = new System.Data.DataColumn[1];
            Pri_Key[0] = ModMT0291_Main.gdtbBumon.Columns.Add("CD", Type.GetType("System.Int32"));
            ModMT0291_Main.gdtbBumon.PrimaryKey = Pri_Key;

            ModMT0291_Main.gobjBumon.mintKAISYA = ModMT0291_Main.gintIni会社;
            ModMT0291_Main.gobjBumon.fncSQL_DataTable_Index_Get(ref ModMT0291_Main.gdtbBumon);
        }

        private void SubDataTable_Maker()
        {
            System.Data.DataColumn[] Pri_Key = new System.Data.DataColumn[1];
            Pri_Key[0] = ModMT0291_Main.gdtbMaker.Columns.Add("CD", Type.GetType("System.Int32"));
            ModMT0291_Main.gdtbMaker.PrimaryKey = Pri_Key;

            ModMT0291_Main.gobjMaker.mintKAISYA = ModMT0291_Main.gintIni会社;
            ModMT0291_Main.gobjMaker.fncSQL_DataTable_Index_Get(ref ModMT0291_Main.gdtbMaker);
        }

        private void SubDataTable_Siire()
        {
            System.Data.DataColumn[] Pri_Key = new System.Data.DataColumn[1];
            Pri_Key[0] = ModMT0291_Main.gdtbSiire.Columns.Add("CD", Type.GetType("System.Int32"));
            ModMT0291_Main.gdtbSiire.PrimaryKey = Pri_Key;

            ModMT0291_Main.gobjSiire.mintKAISYA = ModMT0291_Main.gintIni会社;
            ModMT0291_Main.gobjSiire.fncSQL_DataTable_Index_Get(ref ModMT0291_Main.gdtbSiire);
        }

        //******************************************************************************
        //処  理  名　：　発注データ作成
        //関  数　名　：　subHACYU_Set
        //引      数　：　行番号
        //処理説明　　：　行の伝票キーをセットし、明細を gintWriteLine 行目として追加する
        //******************************************************************************
        private void subHACYU_Set(int intLine)
        {
            // Data is a struct, so d is a copy and the array entry is not changed here.
            ModMT0291_Main.Data d = ModMT0291_Main.gudtHACYU[intLine];

            // The shared key is overwritten on every call, so it holds the most recent row's slip
            // key when FncHACYU_Write registers the details.
            ModMT0291_Main.gudtKEY.intS_DATE = d.mintSDATE;
            ModMT0291_Main.gudtKEY.intTENPO = d.mintTENPO;
            ModMT0291_Main.gudtKEY.intKUBN = d.mintKUBN;
            ModMT0291_Main.gudtKEY.intSIIRE = d.mintSIIRE;
            ModMT0291_Main.gudtKEY.intDENP = d.mintDENP;

            clsHACY.ClsHACY.Data_M m = new clsHACY.ClsHACY.Data_M();
            // gintWriteLine must be 1 or more before the call, because it is both the detail's row
            // number and the new array length.
            m.intGYO = ModMT0291_Main.gintWriteLine;
            m.lngJAN = d.mlngJAN;
            m.decKOSU = d.mdecKOSU;
            m.intIRISUU = d.mintIRISUU;
            m.decUKIN = d.mdecUKIN;
            m.decUKINS = d.mdecUKINS;
            m.decDKIN = d.mdecDKIN;
            m.decDKINS = d.mdecDKINS;
            m.lngTANTO = d.mlngTANTO;
            m.intMAKER = d.mintMaker;
            m.intBUMON = d.mintBUMON;
            m.intITAK = d.mintITAK;
            m.intTOKUBAI = d.mintTOKUBAI;
            m.intHAKUBN = d.mintHAKUBN;
            m.intHAHOU = d.mintHAHOU;
            m.intTAXKUBN = d.mintTAXKUBN;
            m.intTYOUAI = d.mintTYOUAI;
            m.intNDATE = d.mintNDATE;
            m.intNDATE1 = d.mintNDATE1;
            m.strHINBAN = d.mstrHINBAN;
            m.intCOLONO = d.mintCOLONO;
            m.intSIZENO = d.mintSIZENO;
            m.intKISETU = d.mintKISETU;
            m.strCOLOR = d.mstrCOLOR;
            m.strSSIZE = d.mstrSSIZE;
            m.strMEMO1 = d.mstrMEMO1;
            m.strMEMO2 = d.mstrMEMO2;

            // With gintWriteLine 3 the array becomes length 3 and the detail lands at index 2. A
            // null gudtM becomes a new array, and a smaller gintWriteLine cuts off the later
            // details.
            Array.Resize(ref ModMT0291_Main.gudtM, ModMT0291_Main.gintWriteLine);
            ModMT0291_Main.gudtM[ModMT0291_Main.gintWriteLine - 1] = m;
        }

        //******************************************************************************
        //処  理  名　：　確定処理
        //関  数　名　：　FncHACYU_Write
        //戻      値　：　正常(True)／異常(False)
        //処理説明　　：　保持している伝票を登録する。多店舗の場合は選択店舗ごとに登録する
        //******************************************************************************
        private bool FncHACYU_Write()
        {
            //明細なし
            if (ModMT0291_Main.gudtM.Length == 0)
                return true;

            // Copying the struct lets the loop change the store code without altering the shared
            // key.
            clsHACY.ClsHACY.Data_KEY udtKEY = ModMT0291_Main.gudtKEY;
            // When item 2 is taken from the file, the row's own store is used; otherwise the
            // selected stores are. For example, gintTenpo of length 3 holding 101 and 105 at
            // indices 1 and 2, with gintTenpo_max 2, gives {101, 105}.
            int[] intTenpo = ModMT0291_Main.gudt項目Data[2].intFlag == 1
                ? new int[] { udtKEY.intTENPO }
                : ModMT0291_Main.gintTenpo.Skip(1).Take(ModMT0291_Main.gintTenpo_max).ToArray();

            // The same details are written once per store, so 3 details for 2 stores add 6 to
            // gintTouroku_Co.
            foreach (int intCd in intTenpo)
            {
                udtKEY.intTENPO = intCd;
                // Stops at the first failed write; stores already written stay registered and
                // counted.
                if (!ModMT0291_Main.gobjHACY.fncHACY_Write(udtKEY, ModMT0291_Main.gudtM))
                    return false;
                ModMT0291_Main.gintTouroku_Co += ModMT0291_Main.gudtM.Length;
            }

            return true;
        }
    }
}
