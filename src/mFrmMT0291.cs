/*
 * Loads an order CSV file into the shared ModMT0291_Main.gudtHACYU array, one entry per data row
 * starting at index 1, checking each field against the item definitions in gudt項目Data and counting
 * each row as OK, warning or error. FncCSV読込処理_GO reads the lines, skips header lines according to
 * gint1LineFlag and gint2LineFlag, and passes each data row to FncCSV_Data_処理. That method maps
 * CSV columns to item numbers and runs FncCSV_Data_Check_Main on each field, which calls
 * FncNumeric_check, FncZero_check and FncByte_check before FncFncCSV_Data_Set stores the value and
 * applies item-specific code and master checks. Errors are recorded on the row itself, in mintERR
 * (level) and mstrErr (detail text), and are not thrown. For rows with no error, master data and
 * the missing prices are filled in last, by subDKINUKIN_SYORI among others.
 */
using System;
using System.Text;
using System.Windows.Forms;

using System.IO;
using System.Data.OracleClient;


using MT0291;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using cntFkeyPanel86;
using cntHaedPanel86;

namespace MT0291
{
    public partial class mFrmMT0291 : System.Windows.Forms.Form
    {

        //***************************
        //  CSVﾃﾞｰﾀ 読込・ﾁｪｯｸ処理
        //
        bool FncCSV読込処理_GO()
        {

            bool functionReturnValue = false;
            functionReturnValue = true;


            // The file is decoded with Encoding.Default, the system's ANSI code page on .NET
            // Framework. The reader is closed after the loop, including when the type check breaks
            // out of it.
            StreamReader gs = new StreamReader(ModMT0291_Main.gstrReadFile, System.Text.Encoding.Default);

            string strDATA=null;
            string[] strSply;

            int intLine=0;
            
            int intLine2;
            
            // intLine counts physical lines. intLine2 counts data rows only, and it is the index
            // each row gets in gudtHACYU, starting at 1.
            intLine = 0;

            // The three counters are reset here and then increased only by FncCSV_Data_処理, one per
            // processed row.
            ModMT0291_Main.gintOK_Co = 0;
            ModMT0291_Main.gintOKNG_Co = 0;
            ModMT0291_Main.gintNG_Co = 0;
            intLine2 = 0;


            // Resets the array to a single element, which discards the rows of an earlier read and
            // leaves index 0 unused. FncCSV_Data_処理 grows the array by one slot per row.
            ModMT0291_Main.gudtHACYU = new ModMT0291_Main.Data[1];


            // The progress maximum is parsed from lblRead_Co's text, so that label must hold a
            // value that Conversions.ToInteger can convert, or it throws.
            CntFP.mcntFPintPbar[0] =Conversions.ToInteger(lblRead_Co.Text.Trim());
            CntFP.mcntFPintPbar[1] = 0;
            CntFP.cntsubFP_Disp(6);

            CntFP.Refresh();


            // Peek returns -1 at the end of the stream, which ends the loop.
            while (gs.Peek() != -1)
            {
                strDATA = gs.ReadLine();

                strSply = Strings.Split(strDATA, ",", -1, CompareMethod.Binary);
                
                intLine = intLine + 1;


                if (intLine == 1)
                {
                    // The type check runs only when gint1LineFlag is above 0 and gstr種別 is not
                    // empty, so a file without a type header needs one of those two conditions
                    // off.
                    if ((ModMT0291_Main.gint1LineFlag > 0) & (intLine == 1) & !(Operators.CompareString(ModMT0291_Main.gstr種別, "", false) == 0) )
                    {
                        // Compares the trimmed first field with the trimmed gstr種別, using a binary
                        // comparison, so case and width must match exactly.
                        if (Operators.CompareString(strSply[0].Trim(), ModMT0291_Main.gstr種別.Trim(), false) != 0)
                        {
                            //ＣＳＶファイル種別エラー
                          Interaction.MsgBox("ファイルの種別が違います。", MsgBoxStyle.OkOnly, null);
                          // break leaves the loop, so the labels below still show zero counts and
                          // the stream is still closed.
                          functionReturnValue = false;
                          break; 
                        }
                    }

                    if ((ModMT0291_Main.gint1LineFlag <= 0) & (ModMT0291_Main.gint2LineFlag <= 0))
                    {

                        intLine2 = intLine2 + 1;
                        // The boolean returned by FncCSV_Data_処理 is ignored here. The row's
                        // outcome shows up in the three counters.
                        FncCSV_Data_処理(strDATA, intLine2);
                    }
                }

                if (intLine == 2)
                {
                    if (!((ModMT0291_Main.gint1LineFlag > 0) & (ModMT0291_Main.gint2LineFlag > 0)))
                    {
                        intLine2 = intLine2 + 1;
                        FncCSV_Data_処理(strDATA, intLine2);
                    }
                }


                // Every line after the second is data, whatever the flags are.
                if (intLine > 2)
                {
                    intLine2 = intLine2 + 1;
                    FncCSV_Data_処理(strDATA, intLine2);
                }



                // Refreshes the counter labels every 100 data rows, for example at rows 100 and
                // 200. While header lines are read, intLine2 is still 0, so those passes refresh
                // the labels too.
                if (intLine2 % 100 == 0)
                {

                    lblOK_Co.Text  = Strings.Format(ModMT0291_Main.gintOK_Co , "#,##0") ;
                    lblOKNG_Co.Text  = Strings.Format(ModMT0291_Main.gintOKNG_Co , "#,##0") ;
                    lblNG_CO.Text = Strings.Format(ModMT0291_Main.gintNG_Co, "#,##0");


                    lblOK_Co.Refresh () ;
                    lblOKNG_Co.Refresh () ;
                    lblNG_CO.Refresh () ;
                }

                // The progress value is the data-row count, not the physical line count. It
                // matches lblRead_Co's maximum only when that maximum excludes header lines.
                CntFP.mcntFPintPbar[1] = intLine2;
                CntFP.cntsubFP_Disp(6);


            }

            
            gs.Close();




            // The final update covers the rows after the last multiple of 100. For example, with
            // 250 rows the labels last showed 200 inside the loop, and here they show 250.
            lblOK_Co.Text  = Strings.Format(ModMT0291_Main.gintOK_Co , "#,##0") ;
            lblOKNG_Co.Text  = Strings.Format(ModMT0291_Main.gintOKNG_Co , "#,##0") ;
            lblNG_CO.Text = Strings.Format(ModMT0291_Main.gintNG_Co, "#,##0");


            lblOK_Co.Refresh () ;
            lblOKNG_Co.Refresh () ;
            lblNG_CO.Refresh () ;




            return functionReturnValue;

        }



          //項目単位で、データーのＥＲＲ処理と、値のセットを行う
         //
        bool FncCSV_Data_処理(string strData,  int intLine)
        {
            // Returns false only when the line has too few fields. Other errors are recorded on
            // gudtHACYU[intLine] and still leave the result true.
            bool functionReturnValue = false;
            string[] strSply;
            int intXml;




            functionReturnValue = true;

            // CopyArray keeps the rows already stored and adds one slot, so intLine is a valid
            // index from here on.
            ModMT0291_Main.gudtHACYU = (ModMT0291_Main.Data[])Utils.CopyArray(ModMT0291_Main.gudtHACYU, new ModMT0291_Main.Data[intLine + 1]);

          


            // A plain comma split with no quote handling: a quoted field that contains a comma
            // becomes two fields, and the quotes are stripped from each field later.
            strSply = Strings.Split(strData, ",", -1, CompareMethod.Binary);

            // With too few fields, the row is forced to level 9 through pseudo-item 92 and no
            // field is checked. For example, 28 fields against a maximum of 30 appends ",全体長(28)".
            // Fields beyond gintMax_HACYUcolam are ignored.
            if (strSply.Length < ModMT0291_Main.gintMax_HACYUcolam)
            {
                 FncFncCSV_Data_Set(intLine , 92 , "9") ;  //不正なデータ


                FncFncCSV_Data_Set(intLine , 91  , "全体長(" + Conversions.ToString(strSply.Length) + ")");

                functionReturnValue = false;
            }
            else
            {

                // The supplier starts as the fixed gintKoteiSiire. Item 5 overwrites it if that
                // item is mapped to a column.
                ModMT0291_Main.gudtHACYU[intLine].mintSIIRE = ModMT0291_Main.gintKoteiSiire;


                // Columns are visited in ascending order. For each column, every definition from 2
                // to 150 with intFlag 1 and a 1-based intColam equal to this column receives the
                // value, so one column can feed several items. Because of this order, an item that
                // reads another item's stored value, such as item 13 reading the store from item
                // 3, sees that value only if the other item's column comes first.
                for (int intColam = 0; intColam <= ModMT0291_Main.gintMax_HACYUcolam - 1; ++intColam)
                {



                    intXml = 2;

                    do
                    {

                        if (ModMT0291_Main.gudt項目Data[intXml].intFlag == 1 && ModMT0291_Main.gudt項目Data[intXml].intColam == intColam + 1)
                        {


                            // Double quotes are removed anywhere in the field and the result is
                            // trimmed, so "\" 123 \"" is checked as "123".
                            if (!FncCSV_Data_Check_Main(intLine, intXml,  strSply[intColam].Replace("\"", "").Trim ()))
                            {
                                // FncCSV_Data_Check_Main records field errors on the row and
                                // reports true, so checking goes on to the later fields and
                                // mstrErr can collect several entries, such as
                                // ",<name>(N),<name>(B)".
                                functionReturnValue = false;
                                break; 
                            }

                        }

                        intXml = intXml + 1;

                    }
                    while (intXml <= 150);

                    // Stops the column loop once the inner loop has ended because of a false
                    // result.
                    if (!functionReturnValue)
                        break; 

                }


            }

            // mintERR decides which counter the row goes into: 0 is OK, 1 is a warning, and any
            // other value (such as 9) is an error. When a row has several faults, the highest
            // level is kept.
            if (ModMT0291_Main.gudtHACYU[intLine].mintERR == 0)
            {

                // Only rows with no error get the master lookups and the derived prices; warning
                // and error rows keep only their CSV values. The product lookup has to come before
                // subDKINUKIN_SYORI, which reads gobjSyohn's loaded record.
                subSyohn_Data_GET(intLine); //商品ＤＢ参照
                // Tax type 9 additionally triggers the department lookup.
                if (ModMT0291_Main.gudtHACYU[intLine].mintTAXKUBN == 9)
                    subBUMON_Data_GET(intLine);

                subSIIRE_Data_GET(intLine);

                subDKINUKIN_SYORI(intLine);



                ModMT0291_Main.gintOK_Co = ModMT0291_Main.gintOK_Co + 1;
            }
            else if (ModMT0291_Main.gudtHACYU[intLine].mintERR == 1 )
            {
                ModMT0291_Main.gintOKNG_Co = ModMT0291_Main.gintOKNG_Co + 1;

            }
            else
            {
                ModMT0291_Main.gintNG_Co = ModMT0291_Main.gintNG_Co + 1;


            }


            return functionReturnValue;

        }








           //　ＣＳＶ項目毎の，データーチェック
         //　抜けた 数値以外のデータの０扱いをチェック
         //　ＮＵＬＬ不可
         //　数値じゃないか　チェック
         //　Byteをチェックする
        bool FncCSV_Data_Check_Main(int intLine, int intXml, string strData)
        {
            // Checks one field against definition intXml and stores it only if every check passes.
            // When a check fails, the field is not stored and the row is marked instead.
            bool functionReturnValue = false;
            functionReturnValue = true;


            int intByte;
            int intNULL;
            int intNumeric;
            int intZero;
            string strName;


           
            // These attributes drive the checks below: intNumeric 1 marks a numeric item, intZero
            // 1 rejects zero, intByte limits the length and intNull controls empty fields.
            strName = ModMT0291_Main.gudt項目Data[intXml].strName.Trim();
            intNumeric = ModMT0291_Main.gudt項目Data[intXml].intNumeric;
            intZero = ModMT0291_Main.gudt項目Data[intXml].intZero;
            intByte = ModMT0291_Main.gudt項目Data[intXml].intByte;
            intNULL = ModMT0291_Main.gudt項目Data[intXml].intNull;





            // Operators.CompareString treats null and "" as equal, so this branch catches an empty
            // field. Otherwise the numeric, zero and byte checks run in that order. The first one
            // that fails adds pseudo-item 90 and the item name with (N), (Z) or (B) respectively,
            // and the later checks are skipped.
            if (Operators.CompareString(strData, null, false) == 0)
            {

                //ＮＵＬＬ不可
                if (intNULL == 0 )
                {
                    // An empty field is allowed when intNull is 0. It is replaced by a blank for
                    // text items and "0" for numeric items, and stored. Any other intNull value
                    // marks the row with "(Nu)".
                    if (intNumeric == 0)
                    {
                        //データーにブランクを入れる
                        strData =" ";
                    }
                    else
                    {
                        //数値項目ならば、０をセット
                        strData = "0";
                    }
                    // An empty field that is allowed skips the numeric, zero and byte checks, so a
                    // numeric item with intZero 1 still stores 0. FncFncCSV_Data_Set trims the
                    // blank, so a text item ends up empty.
                    FncFncCSV_Data_Set(intLine, intXml, strData);

                }
                else
                {
                    //ＥＲＲ項目へのセット
                     FncFncCSV_Data_Set(intLine , 90 , "1") ;

                    //ＥＲＲ詳細への項目名をセット
                     FncFncCSV_Data_Set(intLine , 91  , strName + "(Nu)");


                }

            }



            // 数値かどうか


            else if (FncNumeric_check(strData, intNumeric))
            {
                //零データーチェック
                if (FncZero_check(strData, intZero, intNumeric))
                {

                    //バイトチェック

                    if (FncByte_check(strData, intByte, intNumeric))
                        FncFncCSV_Data_Set(intLine, intXml, strData);
                    else
                    {
                        //ＥＲＲ項目へのセット
                        FncFncCSV_Data_Set(intLine, 90, "1");

                        //ＥＲＲ詳細への項目名をセット
                        FncFncCSV_Data_Set(intLine, 91, strName + "(B)");

                    }

                }
                else
                {
                    //ＥＲＲ項目へのセット
                    FncFncCSV_Data_Set(intLine, 90, "1");

                    //ＥＲＲ詳細への項目名をセット
                    FncFncCSV_Data_Set(intLine, 91, strName + "(Z)");


                }
            }
            else
            {
                //ＥＲＲ項目へのセット
                FncFncCSV_Data_Set(intLine, 90, "1");

                //ＥＲＲ詳細への項目名をセット
                FncFncCSV_Data_Set(intLine, 91, strName + "(N)");
            }



            // Callers get the outcome through the row's mintERR and mstrErr. The returned value
            // stays true.
            return functionReturnValue;
        }




          //数値かどうか
         //
        bool FncNumeric_check(string strData, int intNumeric)
        {
            // Only items with intNumeric 1 are tested, so any other value passes. IsNumeric
            // accepts signed and decimal text such as "-1.5".
            bool functionReturnValue = false;
            functionReturnValue = true;


            if (intNumeric == 1)
            {
              if (!Information.IsNumeric(strData) )
              {
                  functionReturnValue = false;
              }
            }

            return functionReturnValue;
        }


          //零データー可負
         //
        bool FncZero_check(string strData, int intZero, int intNumeric)
        {
            // For example, "0.00" converts to 0 and is rejected when intZero is 1. With intZero 0,
            // or for a text item, the same value passes.
            bool functionReturnValue = false;
            functionReturnValue = true;




            if (intNumeric == 1)
            {
              // intZero 1 means zero is rejected. The value is converted with ToDecimal, so a
              // fraction below one is not taken for zero.
              if (intZero ==1 )
              {

                  //１の場合、０ならＮＧ
                  if (Conversions.ToDecimal(strData) == 0)
                  {
                      functionReturnValue = false;
                  }
              }
            }



            return functionReturnValue;
        }

          //桁数チェック
         //
        bool FncByte_check(string strData, int intByte, int intnumeric)
        {
            // Text items are limited by Shift_JIS byte count. Numeric items are limited by value,
            // to intByte digits.
            bool functionReturnValue=false;
            functionReturnValue = true;



            long lngData;
            int  intData;



            if (intnumeric == 0 )
            {
                // In Shift_JIS a full-width character counts as two bytes, while ASCII and
                // half-width katakana count as one. With intByte 10, five full-width characters
                // pass and six (12 bytes) fail.
                intData = Encoding.GetEncoding("Shift_JIS").GetByteCount(strData);


                if (intData > intByte)
                {
                    functionReturnValue = false;
                }
            }
            else
            {
                // The limit is 10^intByte − 1; for example, intByte 5 gives 99999, so "100000"
                // fails. Math.Round makes the double from Math.Pow a whole number before the cast.
                // Only an upper bound is applied, so "-123456" passes with intByte 5.
                lngData = (long)Math.Round(Math.Pow(10, intByte) - 1);

               //バイト以上に指定している場合は、ＮＧ
               if (Conversions.ToLong(strData) > lngData)
               {
                  functionReturnValue = false;
               }
            }






            return functionReturnValue;
        }





          //FncCSV_Data_処理 で作られた値を、項目の添字に按分する
         //

        bool FncFncCSV_Data_Set(int intLine , int intXml, string strData)
        {
            // Stores one value into gudtHACYU[intLine] by item number and applies that item's own
            // rules. Item numbers with no case are ignored, and 90 to 92 are pseudo-items for
            // error marking. The result is always true.
            bool Func = true;


            int intCkeck;
            string strName = "";



            // Pseudo-items 90 and above read no definition, so for them the name stays empty and
            // intCkeck stays 0.
            intCkeck = 0;

            if (intXml < 90)
            {
                strName = ModMT0291_Main.gudt項目Data[intXml].strName.Trim();
                intCkeck = ModMT0291_Main.gudt項目Data[intXml].intCheck;

            }

            // Each failed check appends "," plus the item name with a suffix: the offending value
            // in parentheses for master checks, "(C)" for a code outside the allowed set, or
            // "(DATE)" for a date.
            switch (intXml)
            {

                case 2 :
                    // The date check runs only when intCheck is 1. Items 8 and 38 are filled from
                    // this date only after that check passes, so with intCheck 0 they are not
                    // filled here.
                    ModMT0291_Main.gudtHACYU[intLine].mintSDATE = Conversions.ToInteger(strData.Trim());
                    if (intCkeck ==1 )
                    {

                        if (!FncDate_Check(ModMT0291_Main.gudtHACYU[intLine].mintSDATE))
                        {
                            ModMT0291_Main.gudtHACYU[intLine].mintERR = 9;
                            ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(DATE)";
                        }
                        else
                        {
                            // intFlag 0 means the item has no CSV column, so the missing dates
                            // take this row's item-2 date. A mapped item keeps its own value.
                            if (ModMT0291_Main.gudt項目Data[8].intFlag == 0)
                                ModMT0291_Main.gudtHACYU[intLine].mintNDATE = ModMT0291_Main.gudtHACYU[intLine].mintSDATE;
                            if (ModMT0291_Main.gudt項目Data[38].intFlag == 0)
                                ModMT0291_Main.gudtHACYU[intLine].mintNDATE1 = ModMT0291_Main.gudtHACYU[intLine].mintSDATE;
                        }
                        

                    }
                    break;
                case 3 :
                    ModMT0291_Main.gudtHACYU[intLine].mintTENPO = Conversions.ToInteger(strData.Trim());
                    if (intCkeck == 1)
                    {
                        // The error detail carries the store number, for example ",<name>(105)".
                        if (!FncTenpo_Check(ModMT0291_Main.gudtHACYU[intLine].mintTENPO ))
                        {
                            ModMT0291_Main.gudtHACYU[intLine].mintERR = 9;
                            ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(" + Conversions.ToString(ModMT0291_Main.gudtHACYU[intLine].mintTENPO) + ")";

                        }
                    }
                    break;
                case 4 :
                    ModMT0291_Main.gudtHACYU[intLine].mintKUBN = Conversions.ToInteger(strData.Trim());
                    // The allowed values are 1 and 2. This rule is applied whether or not intCheck
                    // is 1.
                    if (!(ModMT0291_Main.gudtHACYU[intLine].mintKUBN == 1 | ModMT0291_Main.gudtHACYU[intLine].mintKUBN == 2))
                    {
                        ModMT0291_Main.gudtHACYU[intLine].mintERR = 9;
                        ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(C)";

                    }
                    break;
                case 5 :
                    // Replaces the gintKoteiSiire default that FncCSV_Data_処理 set before the
                    // columns were read.
                    ModMT0291_Main.gudtHACYU[intLine].mintSIIRE = Conversions.ToInteger(strData.Trim());
                    if (intCkeck == 1)
                    {
                        if (!FncSiire_Check(ModMT0291_Main.gudtHACYU[intLine].mintSIIRE ))
                        {
                            ModMT0291_Main.gudtHACYU[intLine].mintERR = 9;
                            ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(" + Conversions.ToString(ModMT0291_Main.gudtHACYU[intLine].mintSIIRE) + ")";

                        }
                    }
                    break;
                case 6 :
                    // Items 6 and 7 are stored without any item-specific check.
                    ModMT0291_Main.gudtHACYU[intLine].mintDENP = Conversions.ToInteger(strData.Trim());
                    break;
                case 7 :
                    ModMT0291_Main.gudtHACYU[intLine].mintGYO = Conversions.ToInteger(strData.Trim());
                    break;
                case 8 :
                    ModMT0291_Main.gudtHACYU[intLine].mintNDATE = Conversions.ToInteger(strData.Trim());
                    if (intCkeck == 1)
                    {

                        if (!FncDate_Check(ModMT0291_Main.gudtHACYU[intLine].mintNDATE))
                        {
                            // These errors take the configurable gintERRType unless the row
                            // already holds a higher level. The date, store, type and supplier
                            // checks above always use 9.
                            ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                            ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(DATE)";
                        }
                        else
                        {
                            // Item 38 receives this row's item-8 date whenever item 38 has no
                            // column.
                            if (ModMT0291_Main.gudt項目Data[38].intFlag == 0)
                                ModMT0291_Main.gudtHACYU[intLine].mintNDATE1 = ModMT0291_Main.gudtHACYU[intLine].mintNDATE;
                        }

                    }
                    break;
                case 9 :
                    // Converted to long, which allows larger values than the int fields.
                    ModMT0291_Main.gudtHACYU[intLine].mlngTANTO = Conversions.ToLong(strData.Trim());
                    if (intCkeck == 1)
                    {
                        if (!FncTanto_Check(ModMT0291_Main.gudtHACYU[intLine].mlngTANTO ))
                        {
                            ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                            ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(" + Conversions.ToString(ModMT0291_Main.gudtHACYU[intLine].mlngTANTO) + ")";

                        }
                    }
                    break;
                case 10 :
                    ModMT0291_Main.gudtHACYU[intLine].mintITAK = Conversions.ToInteger(strData.Trim());
                    // The allowed values are 0 and 1, and the rule is applied regardless of
                    // intCheck.
                    if (!(ModMT0291_Main.gudtHACYU[intLine].mintITAK  == 0 | ModMT0291_Main.gudtHACYU[intLine].mintITAK   == 1))
                    {
                        ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                        ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(C)";

                    }
                    break;
                case 11 :
                    ModMT0291_Main.gudtHACYU[intLine].mintMaker = Conversions.ToInteger(strData.Trim());
                    if (intCkeck == 1)
                    {
                        if (!FncMaker_Check(ModMT0291_Main.gudtHACYU[intLine].mintMaker ))
                        {
                            ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                            ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(" + Conversions.ToString(ModMT0291_Main.gudtHACYU[intLine].mintMaker) + ")";

                        }
                    }
                    break;
                case 12 :
                    ModMT0291_Main.gudtHACYU[intLine].mintBUMON = Conversions.ToInteger(strData.Trim());
                    if (intCkeck == 1)
                    {
                        if (!FncBumon_Check(ModMT0291_Main.gudtHACYU[intLine].mintBUMON ))
                        {
                            ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                            ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(" + Conversions.ToString(ModMT0291_Main.gudtHACYU[intLine].mintBUMON) + ")";

                        }
                    }
                    break;
                case 13 :
                    // A value of 0 or below skips both checks. The product check runs only when
                    // gobjJan's fncＪＡＮ_Chk passes and intCheck is 1.
                    ModMT0291_Main.gudtHACYU[intLine].mlngJAN = Conversions.ToLong(strData.Trim());
                    if (ModMT0291_Main.gudtHACYU[intLine].mlngJAN > 0)
                    {
                        ModMT0291_Main.gobjJan.mlngInJAN = ModMT0291_Main.gudtHACYU[intLine].mlngJAN;

                        if (!ModMT0291_Main.gobjJan.fncＪＡＮ_Chk ())
                        {
                            ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                            ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(" + Conversions.ToString(ModMT0291_Main.gudtHACYU[intLine].mlngJAN) + ")";
                        }
                        else
                        {
                            if (intCkeck == 1)
                            {
                                ModMT0291_Main.gobjSyohn.mintKaisya = ModMT0291_Main.gintIni会社;
                                // The store is whatever item 3 has stored for this row so far,
                                // which depends on the store's column coming before the JAN
                                // column.
                                ModMT0291_Main.gobjSyohn.mintTenpo = ModMT0291_Main.gudtHACYU[intLine].mintTENPO;
                                ModMT0291_Main.gobjSyohn.mlngCd = ModMT0291_Main.gudtHACYU[intLine].mlngJAN;

                                if (!ModMT0291_Main.gobjSyohn.fncSyohn_Check())
                                {
                                    ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                                    ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(" + Conversions.ToString(ModMT0291_Main.gudtHACYU[intLine].mlngJAN) + ")";

                                }
                            }
                        }
                    }

                    break;
                case 14 :
                    // The allowed values are 0 and 1, and the rule is applied regardless of
                    // intCheck.
                    ModMT0291_Main.gudtHACYU[intLine].mintTOKUBAI = Conversions.ToInteger(strData.Trim());
                    if (!(ModMT0291_Main.gudtHACYU[intLine].mintTOKUBAI  == 0 | ModMT0291_Main.gudtHACYU[intLine].mintTOKUBAI   == 1))
                    {
                        ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                        ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(C)";

                    }
                    break;
                case 15 :
                    // Stored without any check.
                    ModMT0291_Main.gudtHACYU[intLine].mintHAKUBN = Conversions.ToInteger(strData.Trim());
                    break;
                case 16 :
                    ModMT0291_Main.gudtHACYU[intLine].mintHAHOU = Conversions.ToInteger(strData.Trim());
                    // The allowed values are 0, 1 and 2.
                    if (!(ModMT0291_Main.gudtHACYU[intLine].mintHAHOU == 0 | ModMT0291_Main.gudtHACYU[intLine].mintHAHOU == 1 | ModMT0291_Main.gudtHACYU[intLine].mintHAHOU == 2))
                    {
                        ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                        ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(C)";

                    }
                    break;
                case 17 :
                    ModMT0291_Main.gudtHACYU[intLine].mintTAXKUBN = Conversions.ToInteger(strData.Trim());
                    // The allowed values are 0, 1, 2 and 9. Value 9 also makes FncCSV_Data_処理 run
                    // the department lookup for rows with no error.
                    if (!(ModMT0291_Main.gudtHACYU[intLine].mintTAXKUBN == 0 | ModMT0291_Main.gudtHACYU[intLine].mintTAXKUBN == 1 | ModMT0291_Main.gudtHACYU[intLine].mintTAXKUBN == 2 | ModMT0291_Main.gudtHACYU[intLine].mintTAXKUBN == 9))
                    {
                        ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                        ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(C)";

                    }
                    break;
                case 18 :
                    // Stored as decimal, so a fractional value is kept. Item 19 below is converted
                    // to an integer.
                    ModMT0291_Main.gudtHACYU[intLine].mdecKOSU = Conversions.ToDecimal(strData.Trim());
                    break;
                case 19 :
                    ModMT0291_Main.gudtHACYU[intLine].mintIRISUU = Conversions.ToInteger(strData.Trim());
                    break;
                case 20 :
                    // Items 20 to 23 keep these CSV values. For rows with no error,
                    // subDKINUKIN_SYORI fills only the ones that have no column.
                    ModMT0291_Main.gudtHACYU[intLine].mdecUKIN = Conversions.ToDecimal(strData.Trim());
                    break;
                case 21 :
                    ModMT0291_Main.gudtHACYU[intLine].mdecUKINS = Conversions.ToDecimal(strData.Trim());
                    break;
                case 22 :
                    ModMT0291_Main.gudtHACYU[intLine].mdecDKIN = Conversions.ToDecimal(strData.Trim());
                    break;
                case 23 :
                    ModMT0291_Main.gudtHACYU[intLine].mdecDKINS = Conversions.ToDecimal(strData.Trim());
                    break;
                case 28 :
                    // The memo text is stored trimmed. Its length has already been limited in
                    // Shift_JIS bytes by FncByte_check.
                    ModMT0291_Main.gudtHACYU[intLine].mstrMEMO1 = strData.Trim();
                    break;
                case 29 :
                    ModMT0291_Main.gudtHACYU[intLine].mstrMEMO2 = strData.Trim();
                    break;
                case 38 :
                    // A mapped item 38 overrides the default taken from items 2 or 8. A failed
                    // date check here always sets level 9.
                    ModMT0291_Main.gudtHACYU[intLine].mintNDATE1 = Conversions.ToInteger(strData.Trim());
                    if (intCkeck == 1)
                    {

                        if (!FncDate_Check(ModMT0291_Main.gudtHACYU[intLine].mintNDATE1 ))
                        {
                            ModMT0291_Main.gudtHACYU[intLine].mintERR = 9;
                            ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(DATE)";
                        }
                       

                    }
                    break;
                case 39 :
                    ModMT0291_Main.gudtHACYU[intLine].mstrHINBAN = strData.Trim();
                    break;
                case 40 :
                    ModMT0291_Main.gudtHACYU[intLine].mintCOLONO = Conversions.ToInteger(strData.Trim());
                    if (intCkeck == 1)
                    {

                        // Items 40, 41 and 42 share FncSName_Check and differ only in its first
                        // argument.
                        if (!FncSName_Check(8,  ModMT0291_Main.gudtHACYU[intLine].mintCOLONO ))
                        {
                            ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                            ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(" + Conversions.ToString(ModMT0291_Main.gudtHACYU[intLine].mintCOLONO) + ")";

                        }
                    }
                    break;
                case 41 :
                    ModMT0291_Main.gudtHACYU[intLine].mintSIZENO = Conversions.ToInteger(strData.Trim());
                    if (intCkeck == 1)
                    {
                        if (!FncSName_Check(6,  ModMT0291_Main.gudtHACYU[intLine].mintSIZENO ))
                        {
                            ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                            ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(" + Conversions.ToString(ModMT0291_Main.gudtHACYU[intLine].mintSIZENO) + ")";

                        }
                    }
                    break;
                case 42 :
                    ModMT0291_Main.gudtHACYU[intLine].mintKISETU = Conversions.ToInteger(strData.Trim());
                    if (intCkeck == 1)
                    {


                        if (!FncSName_Check(3,  ModMT0291_Main.gudtHACYU[intLine].mintKISETU ))
                        {
                            ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                            ModMT0291_Main.gudtHACYU[intLine].mstrErr = ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strName + "(" + Conversions.ToString(ModMT0291_Main.gudtHACYU[intLine].mintKISETU) + ")";

                        }
                    }
                    break;
                case 55 :
                    ModMT0291_Main.gudtHACYU[intLine].mstrCOLOR = strData.Trim();
                    break;
                case 56 :
                    ModMT0291_Main.gudtHACYU[intLine].mstrSSIZE = strData.Trim();
                    break;

                case 90 :
                    // Pseudo-item 90 marks a field-level fault with gintERRType, keeping a higher
                    // level already set. Pseudo-item 92 always forces level 9.
                    ModMT0291_Main.gudtHACYU[intLine].mintERR = Math.Max(ModMT0291_Main.gudtHACYU[intLine].mintERR, ModMT0291_Main.gintERRType);
                    break;
                case 91 :
                    // Every entry starts with a comma, so mstrErr also starts with one; two errors
                    // give ",<name>(N),<name>(DATE)".
                    ModMT0291_Main.gudtHACYU[intLine].mstrErr =  ModMT0291_Main.gudtHACYU[intLine].mstrErr + "," + strData;

                    break;
                case 92 :
                    // Sets level 9 even when the row already holds a lower level.
                    ModMT0291_Main.gudtHACYU[intLine].mintERR = 9;
                    break;


            }


            // Always true. Errors are reported only through the row's fields.
            return Func;
        }



          //外税、内税、総額（仕入）、総額（売価）　作成処理
         //
        void subDKINUKIN_SYORI(int  intline)
        {


            // Fills the price items 20 to 23 of an OK row in pairs (20 with 21, 22 with 23). A
            // price with its own column keeps the CSV value. A price without one takes the master
            // value, unless the other price of its pair has a column, in which case it is computed
            // from that price with FncTAX_Comp.
            decimal decDKIN;
            decimal decDKINS;
            decimal decUKIN;
            decimal decUKINS;



            int mint外税of発注原価;
            int mint税抜of発注原価;
            int mint総額of発注仕入;
            int mint総額of発注売価;



            // intFlag 1 means the item has a CSV column, in the same sense FncCSV_Data_処理 uses
            // when it maps columns.
            mint外税of発注原価 = ModMT0291_Main.gudt項目Data[20].intFlag;
            mint税抜of発注原価 = ModMT0291_Main.gudt項目Data[21].intFlag;
            mint総額of発注仕入 = ModMT0291_Main.gudt項目Data[22].intFlag;
            mint総額of発注売価 = ModMT0291_Main.gudt項目Data[23].intFlag;






            // Reads record 0 of the shared gobjSyohn, so subSyohn_Data_GET must already have run
            // for this row, as FncCSV_Data_処理 ensures.
            clsSYOHN.mclsSYOHN gobjSyohn = ModMT0291_Main.gobjSyohn;


            int i = 0;
            decDKIN = gobjSyohn.mudtSYOHN[i].mdecDKIN;
            decDKINS = gobjSyohn.mudtSYOHN[i].mdecDKINS;
            decUKIN = gobjSyohn.mudtSYOHN[i].mdecUKIN;
            decUKINS = gobjSyohn.mudtSYOHN[i].mdecUKINS;



            // The master values are assigned first, and the computed cases below may overwrite
            // them.
            if (mint外税of発注原価 == 0)
                ModMT0291_Main.gudtHACYU[intline].mdecUKIN = decUKIN;
          
            if (mint税抜of発注原価 == 0)
                ModMT0291_Main.gudtHACYU[intline].mdecUKINS = decUKINS;

            // For example, with item 20 unmapped and item 21 mapped to 1000, mdecUKIN first takes
            // the master value and is then replaced by FncTAX_Comp(1000, false, department, tax
            // type, item-2 date). false derives 20 from 21, and true derives 21 from 20.
            if (mint外税of発注原価 == 0 && mint税抜of発注原価 == 1)
                ModMT0291_Main.gudtHACYU[intline].mdecUKIN = FncTAX_Comp(ModMT0291_Main.gudtHACYU[intline].mdecUKINS, false, ModMT0291_Main.gudtHACYU[intline].mintBUMON, ModMT0291_Main.gudtHACYU[intline].mintTAXKUBN, ModMT0291_Main.gudtHACYU[intline].mintSDATE);

            if (mint税抜of発注原価 == 0 && mint外税of発注原価 == 1)
                ModMT0291_Main.gudtHACYU[intline].mdecUKINS = FncTAX_Comp(ModMT0291_Main.gudtHACYU[intline].mdecUKIN, true, ModMT0291_Main.gudtHACYU[intline].mintBUMON, ModMT0291_Main.gudtHACYU[intline].mintTAXKUBN, ModMT0291_Main.gudtHACYU[intline].mintSDATE);






            // Items 22 and 23 follow the same pattern. When both are mapped, nothing here changes
            // them; when neither is, both come from the master with no computation.
            if (mint総額of発注仕入 == 0)
                ModMT0291_Main.gudtHACYU[intline].mdecDKIN = decDKIN;

            if (mint総額of発注売価 == 0)
                ModMT0291_Main.gudtHACYU[intline].mdecDKINS = decDKINS;


            if (mint総額of発注仕入 == 0 && mint総額of発注売価 == 1)
                ModMT0291_Main.gudtHACYU[intline].mdecDKIN = FncTAX_Comp(ModMT0291_Main.gudtHACYU[intline].mdecDKINS, false, ModMT0291_Main.gudtHACYU[intline].mintBUMON, ModMT0291_Main.gudtHACYU[intline].mintTAXKUBN, ModMT0291_Main.gudtHACYU[intline].mintSDATE);

            if (mint総額of発注売価 == 0 && mint総額of発注仕入 == 1)
                ModMT0291_Main.gudtHACYU[intline].mdecDKINS = FncTAX_Comp(ModMT0291_Main.gudtHACYU[intline].mdecDKIN, true, ModMT0291_Main.gudtHACYU[intline].mintBUMON, ModMT0291_Main.gudtHACYU[intline].mintTAXKUBN, ModMT0291_Main.gudtHACYU[intline].mintSDATE);
           

        }

    }

}
