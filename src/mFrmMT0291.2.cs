/*
 * Turns the rows held in ModMT0291_Main.gudtHACYU into grouped order writes, then writes each
 * row's outcome to the OK or NG file and removes the read file. Lookup tables are keyed so that
 * the check functions can test codes with Rows.Find, and the master fetches copy values into a row
 * wherever that row's item flag is 0. Fnc実行処理_Main walks the rows in order. FncWrite_Item_main
 * groups consecutive rows that share date, store, KUBN, supplier and slip number; each group is
 * flushed through FncHACYU_Write when the key changes, on a GYO of 999, and after the loop. All
 * state, including the shared helper objects gobjBumon and gobj共通TAX, lives in static members of
 * ModMT0291_Main, so each helper's key fields must be set before its fetch or compute call and its
 * results read back from the same object.
 */
using System;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MT0291
{
    public partial class mFrmMT0291 : System.Windows.Forms.Form
    {

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　SubDataTable_Hinban
        //処理説明　　：　品番ごとの赤伝将区分取得用データ取得
        //******************************************************************************
        private void SubDataTable_Hinban()
        {

            //========Data_Table Pri_KEY設定========
            System.Data.DataColumn[] Pri_Key = new System.Data.DataColumn[2];
            // The column order here must match the order of values passed to Rows.Find in
            // FncHinban_Check, where data[0] is the maker and data[1] the trimmed part number.
            // Columns.Add throws if a column with the same name already exists, so this setup can
            // run only once per table.
            Pri_Key[0] = ModMT0291_Main.gdtbHinban.Columns.Add("MAKER", Type.GetType("System.Int32"));
            Pri_Key[1] = ModMT0291_Main.gdtbHinban.Columns.Add("HINBAN", Type.GetType("System.String"));
            // With the composite key set, Rows.Find can search by the maker and part number pair.
            // The table cannot hold two rows with the same pair.
            ModMT0291_Main.gdtbHinban.PrimaryKey = Pri_Key;
            //=====================================

            //========Main処理========
            ModMT0291_Main.gobjHinban.mintKAISYA = ModMT0291_Main.gintIni会社;
            // The company code is set on the helper object first, because the fill call is made
            // with no other arguments. The table is passed by ref to be filled.
            ModMT0291_Main.gobjHinban.fncSQL_DataTable_Index_Get(ref ModMT0291_Main.gdtbHinban);
            //========================
        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　SubDataTable_Tanto
        //処理説明　　：　担当者チェック用データ取得
        //******************************************************************************
        private void SubDataTable_Tanto()
        {

            //========Data_Table Pri_KEY設定========
            System.Data.DataColumn[] Pri_Key = new System.Data.DataColumn[1];
            // CD is Int64, matching the long code that FncTanto_Check passes to Rows.Find.
            Pri_Key[0] = ModMT0291_Main.gdtbTanto.Columns.Add("CD", Type.GetType("System.Int64"));
            ModMT0291_Main.gdtbTanto.PrimaryKey = Pri_Key;
            //=====================================

            //========Main処理========
            ModMT0291_Main.gobjTanto.mintKAISYA = ModMT0291_Main.gintIni会社;
            ModMT0291_Main.gobjTanto.fncSQL_DataTable_Index_Get(ref ModMT0291_Main.gdtbTanto);
            //========================
        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　SubDataTable_Sname
        //処理説明　　：　担当名称チェック用データ取得
        //******************************************************************************
        private void SubDataTable_Sname()
        {

            //========Data_Table Pri_KEY設定========
            System.Data.DataColumn[] Pri_Key = new System.Data.DataColumn[2];
            // Main and Sub together form the key that FncSName_Check looks up. The table cannot
            // hold a duplicate pair.
            Pri_Key[0] = ModMT0291_Main.gdtbSname.Columns.Add("Main", Type.GetType("System.Int32"));
            Pri_Key[1] = ModMT0291_Main.gdtbSname.Columns.Add("Sub", Type.GetType("System.Int32"));
            ModMT0291_Main.gdtbSname.PrimaryKey = Pri_Key;
            //=====================================

            //========Main処理========
            ModMT0291_Main.gobjSname.mintKaisya = ModMT0291_Main.gintIni会社;
            // The helper's company field is mintKaisya, spelled differently from mintKAISYA on the
            // other helpers.
            ModMT0291_Main.gobjSname.fncSQL_DataTable_Index_Get(ref ModMT0291_Main.gdtbSname);
            //========================
        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　FncTenpo_Check
        //処理説明　　：　店舗ﾁｪãƒƒã‚¯
        //******************************************************************************
        private bool FncTenpo_Check(int intCD)
        {

            // Defaults to true, so a code of 0 counts as not entered and passes without a lookup.
            // Only a nonzero code missing from gdtbTenpo fails. For example, 0 gives true, and 15
            // with no row 15 gives false.
            bool blnRet = true;
            object[] data = new object[1];

            if (intCD != 0)
            {
                data[0] = intCD;

                // Rows.Find with one value needs gdtbTenpo to have a one-column primary key.
                // Without a key it throws instead of returning null.
                if (ModMT0291_Main.gdtbTenpo.Rows.Find(data) == null)
                {
                    blnRet = false;
                }
            }

            return blnRet;

        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　FncBumon_Check
        //処理説明　　：　部門ﾁｪãƒƒã‚¯
        //******************************************************************************
        private bool FncBumon_Check(int intCD)
        {

            // Same rule as the store check: 0 passes, and any other code must exist as a key in
            // gdtbBumon.
            bool blnRet = true;
            object[] data = new object[1];

            if (intCD != 0)
            {
                data[0] = intCD;

                if (ModMT0291_Main.gdtbBumon.Rows.Find(data) == null)
                {
                    blnRet = false;
                }
            }

            return blnRet;

        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　FncMaker_Check
        //処理説明　　：　メーカーﾁｪãƒƒã‚¯
        //******************************************************************************
        private bool FncMaker_Check(int intCD)
        {

            // 0 passes unchecked. A nonzero maker code must be a key in gdtbMaker, which needs a
            // one-column primary key for this Find.
            bool blnRet = true;
            object[] data = new object[1];

            if (intCD != 0)
            {
                data[0] = intCD;

                if (ModMT0291_Main.gdtbMaker.Rows.Find(data) == null)
                {
                    blnRet = false;
                }
            }

            return blnRet;

        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　FncClass_Check
        //処理説明　　：　分類ﾁｪãƒƒã‚¯
        //******************************************************************************
        private bool FncClass_Check(int intCD)
        {

            // 0 passes unchecked. A nonzero code must be found in gdtbClass.
            bool blnRet = true;
            object[] data = new object[1];

            if (intCD != 0)
            {
                data[0] = intCD;

                if (ModMT0291_Main.gdtbClass.Rows.Find(data) == null)
                {
                    blnRet = false;
                }
            }

            return blnRet;

        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　FncSiire_Check
        //処理説明　　：　仕入先ﾁｪãƒƒã‚¯
        //******************************************************************************
        private bool FncSiire_Check(int intCD)
        {

            // 0 passes unchecked. A nonzero supplier code must be found in gdtbSiire.
            bool blnRet = true;
            object[] data = new object[1];

            if (intCD != 0)
            {
                data[0] = intCD;

                if (ModMT0291_Main.gdtbSiire.Rows.Find(data) == null)
                {
                    blnRet = false;
                }

            }

            return blnRet;

        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　FncHinban_Check
        //処理説明　　：　品番ﾁｪãƒƒã‚¯
        //******************************************************************************
        private bool FncHinban_Check(int intMaker, string strHinban)
        {

            // strHinban must not be null, since Trim is called on it. A blank or whitespace-only
            // part number passes, and in that case the maker is not checked at all.
            bool blnRet = true;
            object[] data = new object[2];

            if (strHinban.Trim() == "")
            {
                //処理なし
            }
            else
            {
                data[0] = intMaker;
                // The value is trimmed for the key as well as for the blank test, so trailing
                // spaces in the input still match a stored part number. The maker must pair with
                // it exactly: maker 3 with part number "A1" fails when only maker 4 holds "A1".
                data[1] = strHinban.Trim();

                if (ModMT0291_Main.gdtbHinban.Rows.Find(data) == null)
                {
                    blnRet = false;
                }

            }

            return blnRet;

        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　FncTanto_Check
        //処理説明　　：　担当者ﾁｪãƒƒã‚¯
        //******************************************************************************
        private bool FncTanto_Check(long lngCD)
        {

            // 0 passes unchecked. Any other code is boxed as a long, matching the Int64 CD key
            // built in SubDataTable_Tanto.
            bool blnRet = true;
            object[] data = new object[1];

            if (lngCD != 0)
            {
                data[0] = lngCD;

                if (ModMT0291_Main.gdtbTanto.Rows.Find(data) == null)
                {
                    blnRet = false;
                }
            }

            return blnRet;

        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　FncSName_Check
        //処理説明　　：　担当名称ﾁｪãƒƒã‚¯
        //******************************************************************************
        private bool FncSName_Check(int intMain, int intSub)
        {

            bool blnRet = true;
            object[] data = new object[2];

            // Only intSub decides whether a lookup happens. With intSub 0 the pair passes whatever
            // intMain is. With intSub nonzero the pair is looked up even when intMain is 0.
            if (intSub != 0)
            {
                data[0] = intMain;
                data[1] = intSub;

                if (ModMT0291_Main.gdtbSname.Rows.Find(data) == null)
                {
                    blnRet = false;
                }
            }

            return blnRet;

        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　subSIIRE_Data_GET
        //引      数　：　行番号
        //処理説明　　：　仕入先より掛率取得
        //******************************************************************************
        private void subSIIRE_Data_GET(int intline)
        {

            // The supplier code comes from the row, so mintSIIRE should already hold its final
            // value. subSyohn_Data_Set may have overwritten it from the item master.
            int intSIIRE = ModMT0291_Main.gudtHACYU[intline].mintSIIRE;

            // Clearing the helper before setting slot 0 stops key or result fields left from an
            // earlier fetch from carrying over.
            ModMT0291_Main.gobjSiire.sub_Clear_All();

            //========Main処理========
            ModMT0291_Main.gobjSiire.mudtSIIRE[0].mintKAISYA = ModMT0291_Main.gintIni会社;
            ModMT0291_Main.gobjSiire.mudtSIIRE[0].mintCD = intSIIRE;
            // If the fetch fails, the row's mintTYOUAI is left unchanged. If it succeeds, the
            // supplier's mintCYOUAI replaces it only when item flag 54 is 0. A nonzero flag keeps
            // the row's own value.
            if (ModMT0291_Main.gobjSiire.fnc仕入先_get())
            {
                if (ModMT0291_Main.gudt項目Data[54].intFlag == 0)
                {
                    ModMT0291_Main.gudtHACYU[intline].mintTYOUAI = ModMT0291_Main.gobjSiire.mudtSIIRE[0].mintCYOUAI;
                }
            }
        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　subBUMON_Data_GET
        //引      数　：　行番号
        //処理説明　　：　部門マスタより割戻区分取得
        //******************************************************************************
        private void subBUMON_Data_GET(int intline)
        {

            // The row's department code is the lookup key, and the company comes from the ini
            // setting.
            int intBUMON = ModMT0291_Main.gudtHACYU[intline].mintBUMON;
            ModMT0291_Main.gobjBumon.sub部門_Clear_All();

            //========Main処理========
            ModMT0291_Main.gobjBumon.mudtBUMON[0].mintKAISYA = ModMT0291_Main.gintIni会社;
            ModMT0291_Main.gobjBumon.mudtBUMON[0].mintCD = intBUMON;
            // When the fetch fails, the row keeps its mintTAXKUBN. When it succeeds, both branches
            // below store the department's mintSIRTAX, so the result does not depend on whether
            // the row held 9.
            if (ModMT0291_Main.gobjBumon.fnc部門_get())
            {
                if (ModMT0291_Main.gudtHACYU[intline].mintTAXKUBN == 9)
                {
                    ModMT0291_Main.gudtHACYU[intline].mintTAXKUBN = ModMT0291_Main.gobjBumon.mudtBUMON[0].mintSIRTAX;
                }
                else
                {
                    ModMT0291_Main.gudtHACYU[intline].mintTAXKUBN = ModMT0291_Main.gobjBumon.mudtBUMON[0].mintSIRTAX;
                }
            }

        }

        //******************************************************************************
        //処  理  名　：　マラソン日合計データ登録
        //関  数　名　：　subSyohn_Data_GET
        //引      数　：　行番号
        //処理説明　　：　商品マスタより項目移送処理
        //******************************************************************************
        private void subSyohn_Data_GET(int intLine)
        {

            // The first fetch uses the row's store and JAN code.
            int intTENPO = ModMT0291_Main.gudtHACYU[intLine].mintTENPO;
            long lngJAN = ModMT0291_Main.gudtHACYU[intLine].mlngJAN;

            ModMT0291_Main.gobjSyohn.sub商品_Clear_All();

            //--------Main処理--------
            ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mintKAISYA = ModMT0291_Main.gintIni会社;
            ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mintTENPO = intTENPO;
            ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mlngCD = lngJAN;
            // On a miss, only the store field is set to 0 and the fetch is repeated, which reaches
            // the record kept for all stores. For example, store 12 with no record for this JAN
            // falls back to store 0. If both fetches miss, the row is left untouched.
            if (ModMT0291_Main.gobjSyohn.fnc商品_get() == false)  //店舗指定で取得出来なかった場合は＝ALLで
            {
                ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mintTENPO = 0;
                if (ModMT0291_Main.gobjSyohn.fnc商品_get())
                {
                    subSyohn_Data_Set(intLine);
                }
            }
            else
            {
                subSyohn_Data_Set(intLine);
            }

        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿å—ä¿¡
        //関  数　名　：　subSyohn_Data_Set
        //引      数　：　行番号
        //処理説明　　：　取得した商品マスタデータよりフォームＤａｔａを更新する。
        //******************************************************************************
        private void subSyohn_Data_Set(int intline)
        {
            // Reads mudtSYOHN[0], so it must run only after a successful fnc商品_get. Each field is
            // copied only when its gudt項目Data flag is 0. A nonzero flag keeps the value the row
            // already holds.
            int Ln = intline;

            if (ModMT0291_Main.gudt項目Data[5].intFlag == 0) //仕入先
            {
                ModMT0291_Main.gudtHACYU[Ln].mintSIIRE = ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mintSIIRE;
            }
            if (ModMT0291_Main.gudt項目Data[9].intFlag == 0)      //従業員
            {
                ModMT0291_Main.gudtHACYU[Ln].mlngTANTO = ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mlngTANTO;
            }
            if (ModMT0291_Main.gudt項目Data[11].intFlag == 0)     //メーカー
            {
                ModMT0291_Main.gudtHACYU[Ln].mintMaker = ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mintMAKER;
            }
            if (ModMT0291_Main.gudt項目Data[12].intFlag == 0)     //部門
            {
                ModMT0291_Main.gudtHACYU[Ln].mintBUMON = ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mintBUMON;
            }
            if (ModMT0291_Main.gudt項目Data[10].intFlag == 0) //分類
            {
                // Flag 10 governs mintITAK, which takes the master's mintITAK.
                ModMT0291_Main.gudtHACYU[Ln].mintITAK = ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mintITAK;
            }
            if (ModMT0291_Main.gudt項目Data[39].intFlag == 0) //品番
            {
                ModMT0291_Main.gudtHACYU[Ln].mstrHINBAN = ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mstrHINBAN;
            }
            if (ModMT0291_Main.gudt項目Data[40].intFlag == 0)     //色番
            {
                ModMT0291_Main.gudtHACYU[Ln].mintCOLONO = ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mintCOLONO;
            }
            if (ModMT0291_Main.gudt項目Data[41].intFlag == 0)     //サイズ番
            {
                ModMT0291_Main.gudtHACYU[Ln].mintSIZENO = ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mintSIZENO;
            }
            if (ModMT0291_Main.gudt項目Data[42].intFlag == 0)     //シリーズ
            {
                ModMT0291_Main.gudtHACYU[Ln].mintKISETU = ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mintKISETU;
            }
            if (ModMT0291_Main.gudt項目Data[55].intFlag == 0)     //カラー正式
            {
                ModMT0291_Main.gudtHACYU[Ln].mstrCOLOR = ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mstrCOLOR;
            }
            if (ModMT0291_Main.gudt項目Data[56].intFlag == 0)     //サイズ正式
            {
                ModMT0291_Main.gudtHACYU[Ln].mstrSSIZE = ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mstrSSIZE;
            }
            if (ModMT0291_Main.gudt項目Data[17].intFlag == 0) //割戻区分
            {
                // Flag 17 lets the item master's mintSIRTAX replace the row's mintTAXKUBN.
                // subBUMON_Data_GET writes the same row field from the department master.
                ModMT0291_Main.gudtHACYU[Ln].mintTAXKUBN = ModMT0291_Main.gobjSyohn.mudtSYOHN[0].mintSIRTAX;
            }
        }

        //******************************************************************************
        //処  理  名　：　日付チェック
        //関  数　名　：　FncDate_Check
        //戻      値　：　正常(True)／異常(False)
        //引      数　：　売上日付
        //処理説明　　：　日付チェックサブルーチン
        //******************************************************************************
        private bool FncDate_Check(int intdate)
        {

            bool blnRet = true;

            // 0 means not entered and passes. Any other value is treated as eight yyyyMMdd digits.
            if (intdate != 0)
            {
                // The custom numeric format inserts literal slashes, and values under eight digits
                // are padded with leading zeros. For example, 12345678 becomes "1234/56/78", which
                // IsDate rejects because 56 is not a valid month.
                if (Information.IsDate(Strings.Format(intdate, "0000/00/00")))
                {
                }
                else
                {
                    blnRet = false;
                }
            }

            return blnRet;

        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　FncTAX_Comp
        //戻      値　：　計算結果
        //引      数　：　税抜き金額,消費税計算対象フラグ(True:対象)
        //処理説明　　：　消費税計算処理
        //******************************************************************************
        private decimal FncTAX_Comp(decimal decSou, bool blnTAX, int intBUMON, int intTAXKUBN, int intDATE)
        {

            decimal decRet;

            // mintInKeta is set on the shared tax object before FncTaxSyori uses it, so every call
            // through here sees 2.
            ModMT0291_Main.gobj共通TAX.mintInKeta = 2;
            int intTAXNO;

            ModMT0291_Main.gobjBumon.sub部門_Clear_All();

            //========Main処理========
            ModMT0291_Main.gobjBumon.mudtBUMON[0].mintKAISYA = ModMT0291_Main.gintIni会社;
            ModMT0291_Main.gobjBumon.mudtBUMON[0].mintCD = intBUMON;
            // A successful department fetch supplies the tax master number. A failed fetch falls
            // back to tax number 1 and leaves intTAXKUBN unchanged, so a 9 is passed on as it is.
            if (ModMT0291_Main.gobjBumon.fnc部門_get())
            {
                intTAXNO = ModMT0291_Main.gobjBumon.mudtBUMON[0].mintTAXNO;
                // A tax category of 9 is replaced by the department's value before it is passed on
                // to FncTaxSyori.
                if (intTAXKUBN == 9)
                {
                    intTAXKUBN = ModMT0291_Main.gobjBumon.mudtBUMON[0].mintSIRTAX;
                }
            }
            else
            {
                intTAXNO = 1;
            }
            //======================

            if (blnTAX)
            {
                // blnTAX only decides the blnIN argument. mintHasu is a form member passed as
                // intHasu, which FncTaxSyori places in mintInType.
                decRet = FncTaxSyori(intDATE, intTAXNO, intTAXKUBN, mintHasu, true, decSou);
            }
            else
            {
                decRet = FncTaxSyori(intDATE, intTAXNO, intTAXKUBN, mintHasu, false, decSou);
            }

            return decRet;

        }

        //******************************************************************************
        //処  理  名　：　取引ﾃﾞãƒ¼ã‚¿ç™»éŒ²
        //関  数　名　：　FncTaxSyori
        //戻      値　：　計算結果と割戻結果は消費税単価
        //引      数　：　取引日付, 消費税CD,　消費税区分, 端数区分
        //                税抜き請求金額
        //処理説明　　：　消費税計算処理
        //******************************************************************************
        private decimal FncTaxSyori(int intDate, int intTaxNo,
                        int intTaxKubn, int intHasu,
                        bool blnIN, decimal decSouData)
        {

            // The input amount is returned unchanged when intTaxKubn is 2 or when the tax master
            // check fails.
            decimal decRet = decSouData;
            decimal decRitu;

            if (intTaxKubn != 2)
            {
                //========Main処理========
                clsTAXMF.mclsTAXMF c = ModMT0291_Main.gobjTaxMF;
                c.mintKAISYA = ModMT0291_Main.gintIni会社;
                c.mintCD = intTaxNo;
                if (c.fncTAXMF_Check())
                {
                    // mintZDATE and intDate are compared as plain integers, so both must use the
                    // same yyyyMMdd layout. RITU1 applies when mintZDATE is 0 or later than the
                    // transaction date. RITU2 applies from mintZDATE onward.
                    if (c.mintZDATE == 0 || c.mintZDATE > intDate)
                    {
                        decRitu = c.mdecRITU1;
                    }
                    else
                    {
                        decRitu = c.mdecRITU2;
                    }
                    if (blnIN)
                    {
                        cls共通.mclsTAX t = ModMT0291_Main.gobj共通TAX;
                        // The shared object's inputs must be set before subTAXIN runs, and the
                        // result is read from the same object afterwards. Here the amount goes
                        // into mdecTAXOutData and the result comes back in mdecTAXInData.
                        t.mdecTAXOutData = decSouData;
                        t.mintInType = intHasu;
                        // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves
                        // going to the even number. A rate of 8.5 becomes 8, and 9.5 becomes 10.
                        t.mintTAX = Convert.ToInt32(decRitu);
                        t.subTAXIN();
                        decRet = ModMT0291_Main.gobj共通TAX.mdecTAXInData;

                    }
                    else
                    {
                        cls共通.mclsTAX t = ModMT0291_Main.gobj共通TAX;
                        // This is the reverse direction: the amount goes into mdecTAXInData,
                        // subTAXOut runs, and the result is read from mdecTAXOutData.
                        t.mdecTAXInData = decSouData;
                        t.mintInType = intHasu;
                        t.mintTAX = Convert.ToInt32(decRitu);
                        t.subTAXOut();
                        decRet = ModMT0291_Main.gobj共通TAX.mdecTAXOutData;
                    }
                }
            }

            return decRet;

        }

        //******************************************************************************
        //処  理  名　：　共通
        //関  数　名　：　subTextBox_MouseClick
        //戻      値　：　なし
        //引      数　：　イベント
        //処理説明　　：　テキストボックスがクリックされた時選択状態になる処理
        //******************************************************************************
        private void subTextBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((System.Windows.Forms.TextBox)sender).SelectAll();
        }

        //******************************************************************************
        //処  理  名　：　終了処理
        //関  数　名　：　Fnc実行後処理
        //戻      値　：　正常(True)／異常(False)
        //引      数　：　なし
        //処理説明　　：　処理終了処理
        //******************************************************************************
        private bool Fnc実行後処理()
        {

            // Each stream is closed only when its flag says it is held, and the flag is cleared
            // after closing. A later call therefore does not close the same stream again.
            bool blnRet = true;

            if (ModMT0291_Main.gblnRead_File_Lock)
            {
                // Fs_READ is released before Fnc実行後処理_Go opens the same path with a StreamReader
                // and before the file is deleted.
                ModMT0291_Main.Fs_READ.Close();
                ModMT0291_Main.gblnRead_File_Lock = false;
            }
            if (ModMT0291_Main.gblnOK_File_Lock)
            {
                ModMT0291_Main.Fs_OK.Close();
                ModMT0291_Main.gblnOK_File_Lock = false;
            }
            if (ModMT0291_Main.gblnNG_File_Lock)
            {
                ModMT0291_Main.Fs_NG.Close();
                ModMT0291_Main.gblnNG_File_Lock = false;
            }

            // The read file is deleted only when the result pass returns true. Otherwise it stays
            // in place, and this method returns false.
            if (Fnc実行後処理_Go())
            {
                FileInfo fl = new FileInfo(ModMT0291_Main.gstrReadFile);
                fl.Delete();
            }
            else
            {
                blnRet = false;
            }

            return blnRet;

        }

        //処  理  名　：　終了処理
        //関  数　名　：　Fnc実行後処理_Go
        //戻      値　：　正常(True)／異常(False)
        //引      数　：　なし
        //処理説明　　：　処理終了処理
        //******************************************************************************
        private bool Fnc実行後処理_Go()
        {

            bool blnRet = true;
            StreamReader Fs;
            string strLine;
            int intLn = 0;

            // Encoding.Default reads the file with the platform's default encoding. The text of
            // each line is copied into the OK or NG file as read.
            Fs = new StreamReader(ModMT0291_Main.gstrReadFile, System.Text.Encoding.Default);

            //========画面処理========
            CntFP.mcntFPstrMsg = "後処理中です。";
            CntFP.cntsubFP_Disp(5);
            CntFP.Refresh();
            // The progress bar maximum comes from the row count shown in lblRead_Co.
            // Conversions.ToInteger throws if that label does not hold a number.
            CntFP.mcntFPintPbar[0] = Conversions.ToInteger(lblRead_Co.Text.Trim());
            CntFP.mcntFPintPbar[1] = 0;
            CntFP.cntsubFP_Disp(6);
            CntFP.Refresh();
            //========================

            if (ModMT0291_Main.gint1LineFlag > 0 && ModMT0291_Main.gint2LineFlag > 0)
            {
                intLn = -2;
            }
            else
            {
                if (ModMT0291_Main.gint1LineFlag > 0 || ModMT0291_Main.gint2LineFlag > 0)
                {
                    intLn = -1;
                }
            }

            while (Fs.Peek() != -1)
            {
                strLine = Fs.ReadLine();
                intLn += 1;
                if (intLn > 0)
                {
                    // Lines are matched to gudtHACYU by position, so the file must hold the same
                    // lines, in the same order, as when the rows were loaded.
                    if (ModMT0291_Main.gudtHACYU[intLn].mintERR == 0)
                    {
                        // One gobjCommDB object serves both result files, so the target file name
                        // is set before each write.
                        ModMT0291_Main.gobjCommDB.mstrCSV_Write_File_Name = ModMT0291_Main.gstrOKFile;
                        // The processing time is stored as HHmmss but padded to eight digits, so
                        // 93005 is written as "00093005". A row that was not written keeps
                        // whatever mintSyoriDate and mintSyoriTime it already held.
                        strLine = "正常," + Strings.Format(intLn, "#0") + "," +
                                    Strings.Format(ModMT0291_Main.gudtHACYU[intLn].mintSyoriDate, "00000000") + "," +
                                    Strings.Format(ModMT0291_Main.gudtHACYU[intLn].mintSyoriTime, "00000000") + "," +
                                    strLine;
                        ModMT0291_Main.gobjCommDB.pfcCSV_Write_Item(ModMT0291_Main.gstrPGMID, true, strLine);
                    }
                    else
                    {
                        ModMT0291_Main.gobjCommDB.mstrCSV_Write_File_Name = ModMT0291_Main.gstrNGFile;
                        // mintERR 9 marks rows that the main loop skipped, and they get the first
                        // label. Rows with a nonzero mintERR below 9 were still written by the
                        // main loop but get the second label here.
                        if (ModMT0291_Main.gudtHACYU[intLn].mintERR == 9)
                        {
                            strLine = "未処理エラー," + Strings.Format(intLn, "#0") + "," +
                                      Strings.Replace(ModMT0291_Main.gudtHACYU[intLn].mstrErr, ",", "", 1, -1, CompareMethod.Binary) + "," +
                                      strLine;
                        }
                        else
                        {
                            strLine = "処理エラー," + Strings.Format(intLn, "#0") + "," +
                                      Strings.Replace(ModMT0291_Main.gudtHACYU[intLn].mstrErr, ",", "", 1, -1, CompareMethod.Binary) + "," +
                                      strLine;
                        }
                        ModMT0291_Main.gobjCommDB.pfcCSV_Write_Item(ModMT0291_Main.gstrPGMID, true, strLine);
                    }

                    //========画面処理========
                    CntFP.mcntFPintPbar[1] = intLn;
                    CntFP.cntsubFP_Disp(6);
                    //========================
                }
            }
            Fs.Close();

            //========画面処理========
            CntFP.mcntFPstrMsg = "";
            CntFP.cntsubFP_Disp(5);
            CntFP.Refresh();
            //========================

            return blnRet;

        }

        //******************************************************************************
        //処  理  名　：　実行処理
        //関  数　名　：　Fnc実行処理
        //戻      値　：　正常(True)／異常(False)
        //引      数　：　なし
        //処理説明　　：　登録作業処理を行う
        //******************************************************************************
        private bool Fnc実行処理()
        {

            bool blnRet = true;

            //========単店舗の場合========
            if (ModMT0291_Main.gudt項目Data[2].intFlag == 1)
            {
                // When item flag 2 is 1, the run goes straight to the main processing without
                // building the store list.
                blnRet = Fnc実行処理_Main();

            }
            //========多店舗の場合========
            else
            {
                //------ 店舗未指定は抜ける ------
                if (ModMT0291_Main.gFrm店舗選択.mintTenpo_Max == 0)
                {
                    Interaction.MsgBox("対象店舗が設定されていません。", MsgBoxStyle.OkOnly);
                    return blnRet;
                }

                Frm店舗選択.mFrm店舗選択 Frm = ModMT0291_Main.gFrm店舗選択;

                //店舗指定をバックアップ
                int i;
                int cd;

                // gintTenpo is rebuilt as a 1-based list of the selected store codes, with slot 0
                // unused. Selecting stores 3 and 7 gives gintTenpo_max 2, with gintTenpo[1] = 3
                // and gintTenpo[2] = 7.
                ModMT0291_Main.gintTenpo_max = 0;
                for (i = 0; i <= Frm.mintTenpo_Max - 1; i++)
                {
                    if (Frm.mudtTENPO_SET[i].blnTSEL)
                    {
                        cd = Frm.mudtTENPO_SET[i].intCd;
                        ModMT0291_Main.gintTenpo_max += 1;
                        // Array.Resize to count + 1 keeps the earlier entries and grows the array
                        // by one for each selected store. It also creates the array when it is
                        // null.
                        Array.Resize(ref ModMT0291_Main.gintTenpo, ModMT0291_Main.gintTenpo_max + 1);
                        ModMT0291_Main.gintTenpo[ModMT0291_Main.gintTenpo_max] = cd;
                    }
                }

                //実行処理
                blnRet = Fnc実行処理_Main();
            }

            return blnRet;

        }



        //******************************************************************************
        //処  理  名　：　マラソン日合計データ登録
        //関  数　名　：　Fnc実行処理_Main
        //戻      値　：　正常(True)／異常(False)
        //引      数　：　なし
        //処理説明　　：　登録作業処理を行う
        //******************************************************************************
        private bool Fnc実行処理_Main()
        {

            bool blnRet = true;
            int intLast;
            int intLn;

            // Rows are processed from 1 to the count in lblRead_Co, matching the 1-based layout of
            // gudtHACYU.
            intLast = Conversions.ToInteger(lblRead_Co.Text);
            ModMT0291_Main.gintWrite_Co = 0;
            ModMT0291_Main.gintTouroku_Co = 0;
            ModMT0291_Main.gobjCommDB.psbログ出力("実行処理開始しました。");

            //========画面処理========
            CntFP.mcntFPstrMsg = "実行処理中です。";
            CntFP.cntsubFP_Disp(5);
            CntFP.Refresh();
            CntFP.mcntFPintPbar[0] = intLast;
            CntFP.mcntFPintPbar[1] = 0;
            CntFP.cntsubFP_Disp(6);
            //========================

            //========Main処理========

            //Hacy_Objクリアー
            ModMT0291_Main.gobjHACY.mintKaisya = ModMT0291_Main.gintIni会社;
            // The helper's company, CntHP.mcntHP_NAME[8] as TANTO, program ID and terminal number
            // are set once, before any row is written.
            ModMT0291_Main.gobjHACY.mlngTANTO = Conversions.ToLong(CntHP.mcntHP_NAME[8]);
            ModMT0291_Main.gobjHACY.mstrPGMID = ModMT0291_Main.gstrPGMID;
            ModMT0291_Main.gobjHACY.mintTNMTNO = ModMT0291_Main.gintIni端末;

            //最終確定処理
            SubData_New();

            // Rows with mintERR 9 or above are skipped and not counted. Every other row is counted
            // in gintWrite_Co and passed on for grouping.
            for (intLn = 1; intLn <= intLast; intLn++)
            {
                if (ModMT0291_Main.gudtHACYU[intLn].mintERR < 9)
                {
                    ModMT0291_Main.gintWrite_Co += 1;

                    if (FncWrite_Item_main(intLn))
                    {
                        // The processing date and time are each formatted from a separate
                        // DateAndTime.Now read. They are later written to the OK file.
                        ModMT0291_Main.gudtHACYU[intLn].mintSyoriDate = Conversions.ToInteger(Strings.Format(DateAndTime.Now, "yyyyMMdd"));
                        ModMT0291_Main.gudtHACYU[intLn].mintSyoriTime = Conversions.ToInteger(Strings.Format(DateAndTime.Now, "HHmmss"));
                    }
                    else
                    {
                        // The first failed write stops the loop. Later rows are not written, and
                        // they keep mintSyoriDate and mintSyoriTime unset.
                        blnRet = false;
                        break;
                    }

                }
                // The labels refresh only when a counter is a multiple of 100, including 0.
                // Skipped rows leave the counter unchanged, so its label can refresh again on the
                // same value.
                if (ModMT0291_Main.gintWrite_Co % 100 == 0)
                {
                    lblSyori_Co.Text = Strings.Format(ModMT0291_Main.gintWrite_Co, "#,##0");
                    lblSyori_Co.Refresh();
                }
                if (ModMT0291_Main.gintTouroku_Co % 100 == 0)
                {
                    lblTouroku_Co.Text = Strings.Format(ModMT0291_Main.gintTouroku_Co, "#,##0");
                    lblTouroku_Co.Refresh();
                }
                //========画面処理========
                CntFP.mcntFPintPbar[1] = intLn;
                // The progress bar moves on for every row, whether it was written or skipped.
                CntFP.cntsubFP_Disp(6);
                //========================

            }

            //確定処理
            blnRet = FncHACYU_Write() && blnRet;

            // The flush just above calls FncHACYU_Write before blnRet is tested, so the last open
            // group is written even after a failed row. SubData_New then clears the group state.
            SubData_New();
            lblSyori_Co.Text = Strings.Format(ModMT0291_Main.gintWrite_Co, "#,##0");
            lblTouroku_Co.Text = Strings.Format(ModMT0291_Main.gintTouroku_Co, "#,##0");

            //========================
            CntFP.mcntFPstrMsg = "";
            CntFP.cntsubFP_Disp(5);
            CntFP.Refresh();


            // Closing the streams, writing the result files and deleting the read file happen only
            // when every write succeeded.
            if (blnRet)
            {
                blnRet = Fnc実行後処理();
            }


            // In automatic mode no message box is shown and the form closes, whether the run
            // succeeded or failed.
            if (blnRet)
            {
                //---- 自動実行は終了 ----
                if (ModMT0291_Main.gblnAutoRun == false)
                {
                    Interaction.MsgBox("実行処理を終了しました。", MsgBoxStyle.OkOnly);
                    ModMT0291_Main.gobjCommDB.psbログ出力("実行処理を終了しました。");
                }
                else
                {
                    ModMT0291_Main.gobjCommDB.psbログ出力("実行処理を終了しました。");
                    Close();
                }

            }
            else
            {
                if (ModMT0291_Main.gblnAutoRun == false)
                {
                    Interaction.MsgBox("実行中にエラーが発生しました。", MsgBoxStyle.OkOnly);
                    ModMT0291_Main.gobjCommDB.psbログ出力("実行中にエラーが発生しました。");
                }
                else
                {
                    ModMT0291_Main.gobjCommDB.psbログ出力("実行中にエラーが発生しました。");
                    Close();
                }
            }

            // Fkey[12] is reset and subFkey_Function is called after every outcome, including
            // after Close.
            Fkey[12] = false;
            subFkey_Function();

            return blnRet;

        }


        //******************************************************************************
        //処  理  名　：　修正データ作成
        //関  数　名　：　FncWrite_Item_main
        //戻      値　：　正常(True)／異常(False)
        //引      数　：　取得行番号
        //処理説明　　：　修正データを作成する。
        //******************************************************************************
        private bool FncWrite_Item_main(int intLine)
        {

            bool blnRet = true;
            int intLn = intLine;

            // The row's grouping key fields and GYO are copied into the shared gintData_* values,
            // which SubHACYU_Syori later saves as the previous key.
            ModMT0291_Main.gintGYO = ModMT0291_Main.gudtHACYU[intLn].mintGYO;
            ModMT0291_Main.gintData_SDATE = ModMT0291_Main.gudtHACYU[intLn].mintSDATE;
            ModMT0291_Main.gintData_TENPO = ModMT0291_Main.gudtHACYU[intLn].mintTENPO;
            ModMT0291_Main.gintData_KUBN = ModMT0291_Main.gudtHACYU[intLn].mintKUBN;
            ModMT0291_Main.gintData_SIIRE = ModMT0291_Main.gudtHACYU[intLn].mintSIIRE;
            ModMT0291_Main.gintData_DENP = ModMT0291_Main.gudtHACYU[intLn].mintDENP;

            // A GYO of 999 always starts a new group. The open group is flushed and cleared, and
            // this row becomes the first of the next group.
            if (ModMT0291_Main.gudtHACYU[intLn].mintGYO == 999)   //改ページ
            {
                //確定処理
                blnRet = FncHACYU_Write();
                SubData_New();

                //売上データ作成処理
                SubHACYU_Syori(intLine);
            }
            else
            {
                // Row 1 has no previous key to compare with, so it goes straight into the current
                // group.
                if (intLine > 1)   //1行目はバックアップデータなし
                {
                    //登録判断ﾃﾞãƒ¼ã‚¿åˆ¤å®š
                    if (ModMT0291_Main.gintData_SDATE == ModMT0291_Main.gintBack_SDATE &&
                        ModMT0291_Main.gintData_TENPO == ModMT0291_Main.gintBack_TENPO &&
                        ModMT0291_Main.gintData_KUBN == ModMT0291_Main.gintBack_KUBN &&
                        ModMT0291_Main.gintData_SIIRE == ModMT0291_Main.gintBack_SIIRE &&
                        ModMT0291_Main.gintData_DENP == ModMT0291_Main.gintBack_DENP)
                    {

                        SubHACYU_Syori(intLine);

                    }
                    else
                    {
                        //確定処理
                        blnRet = FncHACYU_Write();
                        SubData_New();

                        //売上データ作成処理
                        SubHACYU_Syori(intLine);
                    }
                }
                else
                {
                    //売上データ作成処理
                    SubHACYU_Syori(intLine);
                }

            }

            return blnRet;

        }

        //******************************************************************************
        //処  理  名　：　修正データ作成
        //関  数　名　：　SubHACYU_Syori
        //引      数　：　行番号
        //処理説明　　：　修正データを作成する。
        //******************************************************************************
        private void SubHACYU_Syori(int intLine)
        {

            // The group row counter is raised before subHACYU_Set. After SubData_New has zeroed
            // it, the first row of a group is handled with gintWriteLine 1.
            ModMT0291_Main.gintWriteLine += 1;
            subHACYU_Set(intLine);

            //---退避---
            ModMT0291_Main.gintBack_SDATE = ModMT0291_Main.gintData_SDATE;
            ModMT0291_Main.gintBack_TENPO = ModMT0291_Main.gintData_TENPO;
            ModMT0291_Main.gintBack_KUBN = ModMT0291_Main.gintData_KUBN;
            ModMT0291_Main.gintBack_SIIRE = ModMT0291_Main.gintData_SIIRE;
            ModMT0291_Main.gintBack_DENP = ModMT0291_Main.gintData_DENP;
            //-------------

        }

        //******************************************************************************
        //処  理  名　：　初期化
        //関  数　名　：　SubData_New
        //引      数　：　なし
        //処理説明　　：　Formﾃﾞãƒ¼ã‚¿の初期化
        //******************************************************************************
        private void SubData_New()
        {

            // Runs before the first row and after each flush, so each group starts with a row
            // count of 0.
            ModMT0291_Main.gintWriteLine = 0;

            //項目初期化
            ModMT0291_Main.gudtM = new clsHACY.ClsHACY.Data_M[0];

            //キー初期化
            ModMT0291_Main.gudtKEY.intKAISYA = ModMT0291_Main.gintIni会社;
            // Every key field except the company is reset to 0 until the next group sets it.
            ModMT0291_Main.gudtKEY.intS_DATE = 0;
            ModMT0291_Main.gudtKEY.intTENPO = 0;
            ModMT0291_Main.gudtKEY.intKUBN = 0;
            ModMT0291_Main.gudtKEY.intSIIRE = 0;
            ModMT0291_Main.gudtKEY.intDENP = 0;

        }


    }
}
