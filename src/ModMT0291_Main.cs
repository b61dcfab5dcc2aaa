/*
 * Holds the program-wide state for the order CSV import: settings read from a key=value file in
 * the executable's folder, the per-item definitions, a run's buffers and counters, and the master
 * tables and data objects. Main decides auto mode from the first argument, then SubInit reads the
 * settings before creating any object, because several objects take the company code or file paths
 * from them. SubIni_Read must run before FncIni, FncIni_Int, FncIni_Path or SubIni_Write, since it
 * creates the dictionary they all use. Everything is static, so both forms read and change it
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MT0291
{
    //***************************
    //  発注CSV取込　共通モジュール
    //
    public static class ModMT0291_Main
    {
        public const string gstrPGMID = "MT0291";

        //========取込データ 1行========
        public struct Data
        {
            public int mintSDATE;
            public int mintTENPO;
            public int mintKUBN;
            public int mintSIIRE;
            public int mintDENP;
            public int mintGYO;
            public int mintNDATE;
            public long mlngTANTO;
            public int mintITAK;
            public int mintMaker;
            public int mintBUMON;
            public long mlngJAN;
            public int mintTOKUBAI;
            public int mintHAKUBN;
            public int mintHAHOU;
            public int mintTAXKUBN;
            public decimal mdecKOSU;
            public int mintIRISUU;
            public decimal mdecUKIN;
            public decimal mdecUKINS;
            public decimal mdecDKIN;
            public decimal mdecDKINS;
            public string mstrMEMO1;
            public string mstrMEMO2;
            public int mintNDATE1;
            public string mstrHINBAN;
            public int mintCOLONO;
            public int mintSIZENO;
            public int mintKISETU;
            public int mintTYOUAI;
            public string mstrCOLOR;
            public string mstrSSIZE;
            public int mintERR;
            public string mstrErr;
            public int mintSyoriDate;
            public int mintSyoriTime;
        }

        //========項目定義========
        public struct 項目Data
        {
            public string strName;
            public int intFlag;      // 1:ファイルから取得
            public int intColam;     // CSV列(1～)
            public int intNumeric;   // 1:数値項目
            public int intZero;      // 1:0不可
            public int intByte;      // バイト数／数値は桁数
            public int intNull;      // 1:NULL不可
            public int intCheck;     // 1:マスタチェック
        }

        //========設定========
        public static string gstrIniFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MT0291.ini");
        /// <summary>
        /// Null until SubIni_Read fills it. SubIni_Write rewrites the whole file from it, so only
        /// key=value lines survive a save.
        /// </summary>
        static Dictionary<string, string> gdicIni;

        public static int gintIni会社;
        public static int gintIni端末;
        public static string gstrTanto;
        public static string gstrReadFile;
        public static string gstrOKFile;
        public static string gstrNGFile;
        public static string gstr種別;
        public static int gint1LineFlag;
        public static int gint2LineFlag;
        public static int gintMax_HACYUcolam;
        public static int gintKoteiSiire;
        public static int gintERRType;
        public static int gintHasu;
        /// <summary>
        /// 151 slots, so an item number indexes the array directly; the load, save and edit loops
        /// use only 2 to 150, which leaves slots 0 and 1 at their defaults.
        /// </summary>
        public static 項目Data[] gudt項目Data = new 項目Data[151];
        public static bool gblnAutoRun;

        //========処理データ========
        public static Data[] gudtHACYU;
        public static int gintOK_Co;
        public static int gintOKNG_Co;
        public static int gintNG_Co;
        public static int gintWrite_Co;
        /// <summary>
        /// Grows by the detail count once for each store registered in FncHACYU_Write.
        /// </summary>
        public static int gintTouroku_Co;
        public static int gintWriteLine;
        public static int gintGYO;
        public static int gintData_SDATE;
        public static int gintData_TENPO;
        public static int gintData_KUBN;
        public static int gintData_SIIRE;
        public static int gintData_DENP;
        public static int gintBack_SDATE;
        public static int gintBack_TENPO;
        public static int gintBack_KUBN;
        public static int gintBack_SIIRE;
        public static int gintBack_DENP;
        /// <summary>
        /// FncHACYU_Write reads entries 1 to gintTenpo_max as store codes and skips entry 0.
        /// </summary>
        public static int[] gintTenpo = new int[1];
        public static int gintTenpo_max;
        public static clsHACY.ClsHACY.Data_KEY gudtKEY;
        /// <summary>
        /// Detail lines of the current slip; subHACYU_Set resizes this array to gintWriteLine.
        /// </summary>
        public static clsHACY.ClsHACY.Data_M[] gudtM;

        /// <summary>
        /// Opened by the main form's Load when the input file exists; each matching *_Lock flag is
        /// set right after its stream opens.
        /// </summary>
        public static FileStream Fs_READ;
        public static FileStream Fs_OK;
        public static FileStream Fs_NG;
        public static bool gblnRead_File_Lock;
        public static bool gblnOK_File_Lock;
        public static bool gblnNG_File_Lock;

        //========マスタ========
        public static DataTable gdtbTenpo;
        /// <summary>
        /// These tables are created empty in SubInit; the main form gives the tenpo, bumon, maker
        /// and siire tables an int CD primary key before filling them.
        /// </summary>
        public static DataTable gdtbBumon;
        public static DataTable gdtbMaker;
        public static DataTable gdtbClass;
        public static DataTable gdtbSiire;
        public static DataTable gdtbHinban;
        public static DataTable gdtbTanto;
        public static DataTable gdtbSname;

        public static clsSYOHN.mclsSYOHN gobjSyohn;
        public static clsJAN.mclsJAN gobjJan;
        public static clsSIIRE.mclsSIIRE gobjSiire;
        public static clsBUMON.mclsBUMON gobjBumon;
        public static clsTENPO.mclsTENPO gobjTenpo;
        public static clsMAKER.mclsMAKER gobjMaker;
        public static clsTANTO.mclsTANTO gobjTanto;
        public static clsSNAME.mclsSNAME gobjSname;
        public static clsHINBAN.mclsHINBAN gobjHinban;
        public static clsTAXMF.mclsTAXMF gobjTaxMF;
        public static cls共通.mclsTAX gobj共通TAX;
        public static clsHACY.ClsHACY gobjHACY;
        public static clsCommDB.mclsCommDB gobjCommDB;
        public static Frm店舗選択.mFrm店舗選択 gFrm店舗選択;

        //***************************
        //  起動処理　引数 /AUTO で自動実行
        //
        [STAThread]
        public static void Main(string[] args)
        {
            // Only the first argument is checked, and the check ignores case, so "/auto" also
            // starts an automatic run; any further arguments are ignored.
            gblnAutoRun = args.Length > 0 && args[0].ToUpper() == "/AUTO";
            // Settings and objects must exist before the main form is built, since its Load reads
            // them at once.
            SubInit();
            Application.Run(new mFrmMT0291());
        }

        //***************************
        //  設定読込・オブジェクト作成
        //
        public static void SubInit()
        {
            SubIni_Read();

            clsDataStore.mclsDataStore.mstrFile = FncIni_Path("DBFILE");

            gdtbTenpo = new DataTable();
            gdtbBumon = new DataTable();
            gdtbMaker = new DataTable();
            gdtbClass = new DataTable();
            gdtbSiire = new DataTable();
            gdtbHinban = new DataTable();
            gdtbTanto = new DataTable();
            gdtbSname = new DataTable();

            gobjSyohn = new clsSYOHN.mclsSYOHN();
            gobjJan = new clsJAN.mclsJAN();
            gobjSiire = new clsSIIRE.mclsSIIRE();
            gobjBumon = new clsBUMON.mclsBUMON();
            gobjTenpo = new clsTENPO.mclsTENPO();
            gobjMaker = new clsMAKER.mclsMAKER();
            gobjTanto = new clsTANTO.mclsTANTO();
            gobjSname = new clsSNAME.mclsSNAME();
            gobjHinban = new clsHINBAN.mclsHINBAN();
            gobjTaxMF = new clsTAXMF.mclsTAXMF();
            gobj共通TAX = new cls共通.mclsTAX();
            gobjHACY = new clsHACY.ClsHACY();
            gobjCommDB = new clsCommDB.mclsCommDB { mstrLOG_File_Name = FncIni_Path("LOGFILE") };
            gFrm店舗選択 = new Frm店舗選択.mFrm店舗選択 { mintKAISYA = gintIni会社 };
        }

        //***************************
        //  設定ファイル読込　（キー=値）
        //
        public static void SubIni_Read()
        {
            gdicIni = new Dictionary<string, string>();
            // File.ReadAllLines throws when the settings file is missing, so startup needs the
            // file. Each line splits at its first '=': "A = b=c" gives key "A" and value "b=c".
            // Lines with no '=' or starting with '=' are skipped, and a repeated key keeps its
            // last value.
            foreach (string strLine in File.ReadAllLines(gstrIniFile, Encoding.UTF8))
            {
                int i = strLine.IndexOf('=');
                if (i > 0)
                    gdicIni[strLine.Substring(0, i).Trim()] = strLine.Substring(i + 1).Trim();
            }

            // A missing or non-numeric value reads as 0 through FncIni_Int.
            gintIni会社 = FncIni_Int("KAISYA");
            gintIni端末 = FncIni_Int("TANMATU");
            gstrTanto = FncIni("TANTO");
            gstrReadFile = FncIni_Path("READFILE");
            gstrOKFile = FncIni_Path("OKFILE");
            gstrNGFile = FncIni_Path("NGFILE");
            gstr種別 = FncIni("SYUBETU");
            gint1LineFlag = FncIni_Int("LINE1");
            gint2LineFlag = FncIni_Int("LINE2");
            gintMax_HACYUcolam = FncIni_Int("MAXCOLAM");
            gintKoteiSiire = FncIni_Int("KOTEISIIRE");
            gintERRType = FncIni_Int("ERRTYPE");
            gintHasu = FncIni_Int("HASU");

            // ITEMn=項目名,intFlag,intColam,intNumeric,intZero,intByte,intNull,intCheck
            for (int n = 2; n <= 150; n++)
            {
                // Appending seven commas guarantees at least eight fields, so a missing ITEMn or a
                // short line leaves the trailing fields empty, and Val turns them into 0. For
                // example, "Qty,1,5" yields name "Qty", flag 1, column 5 and zeros after. A comma
                // inside the name would shift every later field.
                string[] s = (FncIni("ITEM" + n) + ",,,,,,,").Split(',');
                gudt項目Data[n].strName = s[0];
                gudt項目Data[n].intFlag = (int)Conversion.Val(s[1]);
                gudt項目Data[n].intColam = (int)Conversion.Val(s[2]);
                gudt項目Data[n].intNumeric = (int)Conversion.Val(s[3]);
                gudt項目Data[n].intZero = (int)Conversion.Val(s[4]);
                gudt項目Data[n].intByte = (int)Conversion.Val(s[5]);
                gudt項目Data[n].intNull = (int)Conversion.Val(s[6]);
                gudt項目Data[n].intCheck = (int)Conversion.Val(s[7]);
            }
        }

        //***************************
        //  設定ファイル書込　（設定変更画面の項目）
        //
        public static void SubIni_Write()
        {
            // Only the type, the header flag and the item lines change here; every other key is
            // written back as it was read.
            gdicIni["SYUBETU"] = gstr種別;
            gdicIni["LINE1"] = gint1LineFlag.ToString();
            for (int n = 2; n <= 150; n++)
            {
                項目Data udt = gudt項目Data[n];
                // An item already in the file is always rewritten; a new item is added only when
                // flag + column + check is non-zero, so items left at zero add no lines.
                if (gdicIni.ContainsKey("ITEM" + n) || udt.intFlag + udt.intColam + udt.intCheck != 0)
                    gdicIni["ITEM" + n] = string.Join(",", udt.strName, udt.intFlag, udt.intColam, udt.intNumeric, udt.intZero, udt.intByte, udt.intNull, udt.intCheck);
            }
            // Replaces the whole file from the dictionary, so lines that were skipped while
            // reading are not written back.
            File.WriteAllLines(gstrIniFile, gdicIni.Select(k => k.Key + "=" + k.Value), Encoding.UTF8);
        }

        static string FncIni(string strKey)
        {
            string strValue;
            // A missing key reads as an empty string, never null.
            return gdicIni.TryGetValue(strKey, out strValue) ? strValue : "";
        }

        static int FncIni_Int(string strKey)
        {
            return (int)Conversion.Val(FncIni(strKey));
        }

        // A relative path is taken from the settings file's folder.
        static string FncIni_Path(string strKey)
        {
            // Path.Combine returns an absolute setting unchanged, and an empty setting gives the
            // folder itself.
            return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(gstrIniFile)), FncIni(strKey));
        }
    }
}
