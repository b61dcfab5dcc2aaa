// Stand-in for the maker's common file and log class behind gobjCommDB, which can't be had
// here: it appends lines to the result files and dated lines to the log file.
using System;
using System.IO;
using System.Text;

namespace clsCommDB
{
    public class mclsCommDB
    {
        public string mstrCSV_Write_File_Name;
        public string mstrLOG_File_Name;

        public bool pfcCSV_Write_Item(string strPGMID, bool blnAppend, string strLine)
        {
            using (StreamWriter w = new StreamWriter(mstrCSV_Write_File_Name, blnAppend, Encoding.Default))
                w.WriteLine(strLine);
            return true;
        }

        public void psbログ出力(string strText)
        {
            File.AppendAllText(mstrLOG_File_Name, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + strText + Environment.NewLine, Encoding.Default);
        }
    }
}
