/*
 * Gives each test a temporary folder holding its own input CSV, XML data store and settings file,
 * and points the program's module at those settings. Open runs the module's start-up and shows the
 * main window. Press and Answering drive a button while a timer closes each modal dialog that
 * appears, collecting message box texts. The module's fields are static and shared by every test,
 * which is why the assembly turns off parallel test runs. Dispose closes the window and the
 * module's three file streams before deleting the folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MT0291;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MT0291.Tests
{
    // A settings file, data store and input CSV of the test's own in a temporary folder.
    sealed class TestEnv : IDisposable
    {
        /// <summary>
        /// JanA has cost fields in the store and JanB has none. Both give supplier 10, staff 200
        /// and department 1.
        /// </summary>
        public const string JanA = "4900000000016";
        public const string JanB = "4900000000023";

        // Columns: 1 date, 2 store, 3 type, 4 supplier, 5 slip, 6 line, 7 JAN, 8 quantity,
        // 9 cost before tax (item 20; item 21 is derived), 10 not mapped.
        public const string Ini =
            "KAISYA=1\nTANMATU=7\nTANTO=100\nREADFILE=HACYU.csv\nOKFILE=OK.csv\nNGFILE=NG.csv\nDBFILE=MT0291.xml\n" +
            "LOGFILE=MT0291.log\nSYUBETU=HACYU\nLINE1=1\nLINE2=0\nMAXCOLAM=10\nKOTEISIIRE=0\nERRTYPE=1\nHASU=0\n" +
            "ITEM2=発注日,1,1,1,0,8,1,1\nITEM3=店舗,1,2,1,0,4,1,1\nITEM4=区分,1,3,1,0,1,1,0\nITEM5=仕入先,1,4,1,0,6,1,1\n" +
            "ITEM6=伝票No,1,5,1,0,8,1,0\nITEM7=行No,1,6,1,0,3,1,0\nITEM8=納品日,0,0,1,0,8,0,1\nITEM9=担当者,0,0,1,0,8,0,1\n" +
            "ITEM13=JAN,1,7,1,0,13,1,1\nITEM17=割戻区分,0,0,1,0,1,0,0\nITEM18=数量,1,8,1,1,3,1,0\n" +
            "ITEM20=原価外税,1,9,1,0,9,0,0\nITEM21=原価内税,0,0,1,0,9,0,0\nITEM22=総額仕入,0,0,1,0,9,0,0\nITEM23=総額売価,0,0,1,0,9,0,0\n";

        /// <summary>
        /// Every record but one store belongs to company 1, the KAISYA in Ini.
        /// </summary>
        const string Db =
            "<MT0291>" +
            "<TENPO><KAISYA>1</KAISYA><CD>1</CD><NAME>本店</NAME></TENPO>" +
            "<TENPO><KAISYA>1</KAISYA><CD>2</CD><NAME>駅前店</NAME></TENPO>" +
            "<TENPO><KAISYA>1</KAISYA><CD>3</CD><NAME>郊外店</NAME></TENPO>" +
            "<TENPO><KAISYA>2</KAISYA><CD>9</CD><NAME>他社店</NAME></TENPO>" +
            "<SIIRE><KAISYA>1</KAISYA><CD>10</CD><CYOUAI>70</CYOUAI></SIIRE>" +
            "<BUMON><KAISYA>1</KAISYA><CD>1</CD><SIRTAX>1</SIRTAX><TAXNO>1</TAXNO></BUMON>" +
            "<TANTO><KAISYA>1</KAISYA><CD>100</CD></TANTO><TANTO><KAISYA>1</KAISYA><CD>200</CD></TANTO>" +
            "<TAXMF><KAISYA>1</KAISYA><CD>1</CD><ZDATE>20191001</ZDATE><RITU1>8</RITU1><RITU2>10</RITU2></TAXMF>" +
            "<SYOHN><KAISYA>1</KAISYA><TENPO>0</TENPO><CD>" + JanA + "</CD><SIIRE>10</SIIRE><TANTO>200</TANTO><BUMON>1</BUMON><SIRTAX>1</SIRTAX><UKIN>90</UKIN><UKINS>99</UKINS></SYOHN>" +
            "<SYOHN><KAISYA>1</KAISYA><TENPO>0</TENPO><CD>" + JanB + "</CD><SIIRE>10</SIIRE><TANTO>200</TANTO><BUMON>1</BUMON><SIRTAX>1</SIRTAX></SYOHN>" +
            "</MT0291>";

        /// <summary>
        /// A fresh GUID per instance keeps the folders of successive tests apart.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "MT0291." + Guid.NewGuid().ToString("N"));
        public mFrmMT0291 Form;

        // ini is added after the defaults, so a key given there wins.
        public TestEnv(string csv, string ini = "")
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllText(P("HACYU.csv"), csv);
            File.WriteAllText(P("MT0291.xml"), Db);
            File.WriteAllText(P("MT0291.ini"), Ini + ini);
            // The path is a static field, so the TestEnv built last decides which settings Open
            // uses.
            ModMT0291_Main.gstrIniFile = P("MT0291.ini");
        }

        public string P(string strName)
        {
            return Path.Combine(Dir, strName);
        }

        // The program's start without its message loop: settings and objects, then the main window.
        public mFrmMT0291 Open()
        {
            ModMT0291_Main.gblnAutoRun = false;
            ModMT0291_Main.SubInit();
            Form = new mFrmMT0291();
            Form.Show();
            // Lets queued window messages run before the test inspects the form.
            Application.DoEvents();
            return Form;
        }

        public static Button Key(mFrmMT0291 f, int intKey)
        {
            // A name not found in CntFP's own controls yields null, so the caller then fails on
            // Enabled or PerformClick.
            return (Button)f.CntFP.Controls["btnF" + intKey];
        }

        // Presses a key of the main window's F-key panel; returns the texts of the message boxes
        // it showed, each closed, and hands any other dialog to answer.
        public static List<string> Press(mFrmMT0291 f, int intKey, Action<Form> answer = null)
        {
            return Answering(() => Key(f, intKey).PerformClick(), answer);
        }

        public static List<string> Answering(Action act, Action<Form> answer = null)
        {
            List<string> msgs = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop that a dialog opened by act runs.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Hidden dialogs are forgotten, so one shown again later is handled again.
                seen.RemoveWhere(d => !d.Visible);
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.Modal && d.Visible).ToList())
                {
                    // A dialog already handled but still closing is skipped on later ticks.
                    if (!seen.Add(d))
                        continue;
                    // Forms with a non-public instance field msgbox_text count as message boxes.
                    // Their text is recorded and they are closed.
                    FieldInfo text = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        msgs.Add((string)text.GetValue(d));
                        d.Close();
                    }
                    else
                    {
                        (answer ?? (x => x.Close()))(d);
                    }
                }
            };
            t.Start();
            try
            {
                act();
            }
            finally
            {
                // Stops the timer even when act throws.
                t.Dispose();
            }
            return msgs;
        }

        public static DataTable Table(string strFile, string strTable)
        {
            // A table name absent from the file gives null.
            DataSet ds = new DataSet();
            ds.ReadXml(strFile);
            return ds.Tables[strTable];
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
                Form.Close();
            // The module's static streams are closed so open handles do not block the folder
            // delete. Null ones are skipped.
            foreach (FileStream fs in new[] { ModMT0291_Main.Fs_READ, ModMT0291_Main.Fs_OK, ModMT0291_Main.Fs_NG })
                fs?.Close();
            Directory.Delete(Dir, true);
        }
    }
}
