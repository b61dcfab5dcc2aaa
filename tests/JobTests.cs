/*
 * Drives the program end to end through ModMT0291_Main.Main and the main window's function keys,
 * each test inside a TestEnv built from input CSV text (a type line, then data lines) and, once,
 * an extra settings line. The tests check the counts shown on the window's labels, the parsed
 * lines in ModMT0291_Main.gudtHACYU, the slips in tables HACY_H and HACY_M of MT0291.xml, the
 * result files OK.csv and NG.csv, the log, and whether the input file is gone. Start runs Main
 * itself and uses a polling timer both to inspect the window and to bound how long Main may run.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MT0291;
using Xunit;
using static MT0291.Tests.TestEnv;

namespace MT0291.Tests
{
    // One test a job, through the program's own start and keys.
    public class JobTests
    {
        const string Good1 = "20241001,1,1,10,5001,1," + JanA + ",10,100,300";
        const string Good2 = "20241001,1,1,10,5001,2," + JanB + ",5,200,300";

        // Runs Main with args; check sees the main window once it is shown, then it is closed.
        static void Start(string[] args, Action<mFrmMT0291> check)
        {
            // A WinForms timer ticks on the message loop that Main runs, so it can reach the
            // window while Main blocks; 100 ms a tick makes 300 ticks the 30 s limit.
            Timer t = new Timer { Interval = 100 };
            int intTicks = 0;
            t.Tick += (s, e) =>
            {
                mFrmMT0291 f = Application.OpenForms.OfType<mFrmMT0291>().FirstOrDefault();
                // An auto-run closes by itself; a window still open after 30 s fails the test.
                if (++intTicks > 300 && f != null)
                    f.Close();
                // check runs once, on the first tick that finds the window visible; clearing it
                // stops later ticks from calling it again.
                if (check == null || f == null || !f.Visible)
                    return;
                check(f);
                check = null;
                // Closing the window is what lets Main return, so check's values must be copied
                // out inside check.
                f.Close();
            };
            t.Start();
            try
            {
                ModMT0291_Main.Main(args);
            }
            finally
            {
                t.Dispose();
            }
            // The counter goes past 300 only when a window was still open at the limit, so this
            // fails a run that had to be closed by force.
            Assert.True(intTicks <= 300, "the window did not close by itself");
        }

        [Fact]
        public void StartShowsHeaderKeysAndDataLineCount()
        {
            // Good1 appears twice, and the expected count of 3 shows that a repeated line is
            // counted like any other.
            using (TestEnv env = new TestEnv("HACYU\n" + Good1 + "\n" + Good2 + "\n" + Good1 + "\n"))
            {
                string strCount = null, strTanto = null;
                bool blnF5 = false, blnF12 = true;
                Start(new string[0], f =>
                {
                    strCount = f.lblRead_Co.Text;
                    strTanto = f.CntHP.mcntHP_NAME[8];
                    blnF5 = Key(f, 5).Enabled;
                    blnF12 = Key(f, 12).Enabled;
                });

                Assert.Equal("3", strCount);
                Assert.Equal("100", strTanto);
                Assert.True(blnF5);
                // F12 starts disabled and stays so until a read has been done.
                Assert.False(blnF12);
            }
        }

        [Fact]
        public void ReadChecksLinesCountsThemAndDerivesPrices()
        {
            string csv = "HACYU\n" + Good1 + "\n" +
                         "20241001,1,1,10,5001,2,4900000000017,5,200,300\n" +   // bad check digit: warning (ERRTYPE 1)
                         "20241001,9,1,10,5001,3," + JanA + ",5,200,300\n" +    // store of another company: error
                         "20241001,1,1,10,5001,4,,5,200,300\n" +                // empty required JAN: warning
                         "20241001,9,1,10,5001,7,,5,200,300\n" +                // and with that store: error
                         "20241001,1,1,10,5001,5," + JanA + "\n" +              // too short: error
                         Good2 + "\n";
            using (TestEnv env = new TestEnv(csv))
            {
                mFrmMT0291 f = env.Open();
                Assert.Empty(Press(f, 5));

                // Good1 and Good2 are OK; the bad check digit and the empty JAN are the 2
                // warnings; the two store-9 lines and the short line are the 3 errors.
                Assert.Equal(new[] { "2", "2", "3" }, new[] { f.lblOK_Co.Text, f.lblOKNG_Co.Text, f.lblNG_CO.Text });
                Assert.True(Key(f, 12).Enabled);
                // Entries are indexed by data line from 1, so d[2] is the line with the bad check
                // digit.
                ModMT0291_Main.Data[] d = ModMT0291_Main.gudtHACYU;
                Assert.Equal(",JAN(4900000000017)", d[2].mstrErr);
                Assert.Equal(",店舗(9)", d[3].mstrErr);
                Assert.Equal(",JAN(Nu)", d[4].mstrErr);
                // The short line has 7 fields, and that count is what the message shows.
                Assert.Equal(",全体長(7)", d[6].mstrErr);
                // The item-21 price is derived from the given item-20 price at the master's 10 %.
                Assert.Equal(110m, d[1].mdecUKINS);
                // 200 at 10 % gives 220, as 100 gives 110 for Good1.
                Assert.Equal(220m, d[7].mdecUKINS);
            }
        }

        [Fact]
        public void ExecuteRegistersSlipsWritesResultsDeletesInputAndLogs()
        {
            string csv = "HACYU\n" + Good1 + "\n" + Good2 + "\n" +
                         "20241001,1,1,10,5001,999," + JanA + ",1,100,300\n" +   // a new slip, same key
                         "20241001,2,1,10,5002,1," + JanB + ",2,200,300\n" +     // key change
                         "20241001,9,1,10,5003,1," + JanA + ",3,100,300\n";      // error line
            using (TestEnv env = new TestEnv(csv))
            {
                mFrmMT0291 f = env.Open();
                Press(f, 5);
                Assert.Equal(new[] { "実行処理を終了しました。" }, Press(f, 12));

                DataTable h = Table(env.P("MT0291.xml"), "HACY_H");
                DataTable m = Table(env.P("MT0291.xml"), "HACY_M");
                // Slip numbers run 1, 2, 3 in order of registration; each header carries TANTO 100
                // and TNMTNO 7.
                Assert.Equal(new[] { "1|1|5001|100|7", "2|1|5001|100|7", "3|2|5002|100|7" },
                    h.Rows.Cast<DataRow>().Select(r => r["DENNO"] + "|" + r["TENPO"] + "|" + r["DENP"] + "|" + r["TANTO"] + "|" + r["TNMTNO"]));
                Assert.Equal(new[] { "1|1|" + JanA + "|1", "1|2|" + JanB + "|1", "2|1|" + JanA + "|1", "3|1|" + JanB + "|1" },
                    m.Rows.Cast<DataRow>().Select(r => r["DENNO"] + "|" + r["GYO"] + "|" + r["JAN"] + "|" + r["KAISYA"]));
                Assert.Equal(new[] { "4", "4" }, new[] { f.lblSyori_Co.Text, f.lblTouroku_Co.Text });

                string strDate = DateTime.Now.ToString("yyyyMMdd");
                string[] ok = File.ReadAllLines(env.P("OK.csv"));
                Assert.Equal(4, ok.Length);
                // Each OK line starts with the status, the line number and today's date, and ends
                // with the input line as read.
                Assert.StartsWith("正常,1," + strDate + ",", ok[0].TrimStart('\uFEFF'));
                Assert.EndsWith("," + Good1, ok[0]);
                // The error line is the fifth data line and keeps its message, without the leading
                // comma it has in mstrErr.
                Assert.Equal(new[] { "未処理エラー,5,店舗(9),20241001,9,1,10,5003,1," + JanA + ",3,100,300" },
                    File.ReadAllLines(env.P("NG.csv")).Select(l => l.TrimStart('\uFEFF')));
                Assert.False(File.Exists(env.P("HACYU.csv")));
                string log = File.ReadAllText(env.P("MT0291.log"));
                Assert.Contains("実行処理開始しました。", log);
                Assert.Contains("実行処理を終了しました。", log);
                // After an execution both keys are off until another read.
                Assert.False(Key(f, 12).Enabled);
                Assert.False(Key(f, 5).Enabled);
            }
        }

        [Fact]
        public void StoreSelectionRegistersEachSlipForTheTickedStores()
        {
            // With this ITEM2 setting, execution needs stores chosen with F9 before it registers
            // anything.
            using (TestEnv env = new TestEnv("HACYU\n" + Good1 + "\n" + Good2 + "\n", "ITEM2=発注日,0,0,1,0,8,1,1\n"))
            {
                mFrmMT0291 f = env.Open();
                Press(f, 5);
                Assert.Equal(new[] { "対象店舗が設定されていません。" }, Press(f, 12));
                // No slip table exists yet, so nothing was registered.
                Assert.Null(Table(env.P("MT0291.xml"), "HACY_H"));

                // A second opening lists the stores once, as the first did.
                Press(f, 9, d => ((IButtonControl)d.AcceptButton).PerformClick());
                string[] stores = null;
                Press(f, 9, d =>
                {
                    CheckedListBox lst = d.Controls.OfType<CheckedListBox>().Single();
                    stores = lst.Items.Cast<string>().ToArray();
                    lst.SetItemChecked(0, true);
                    lst.SetItemChecked(2, true);
                    ((IButtonControl)d.AcceptButton).PerformClick();
                });
                Assert.Equal(new[] { "1 本店", "2 駅前店", "3 郊外店" }, stores);
                Press(f, 12);

                // Stores 1 and 3 were ticked, so the one slip is written once for each of them, in
                // that order.
                Assert.Equal(new[] { "1", "3" }, Table(env.P("MT0291.xml"), "HACY_H").Rows.Cast<DataRow>().Select(r => (string)r["TENPO"]));
                // Two lines on each of the two slips.
                Assert.Equal(4, Table(env.P("MT0291.xml"), "HACY_M").Rows.Count);
                Assert.Equal("4", f.lblTouroku_Co.Text);
            }
        }

        [Fact]
        public void AutoRunReadsExecutesLogsAndCloses()
        {
            using (TestEnv env = new TestEnv("HACYU\n" + Good1 + "\n" + Good2 + "\n"))
            {
                // Passing null for check leaves the timer only its 30 s limit; the window must
                // close by itself.
                Start(new[] { "/AUTO" }, null);

                Assert.Equal(2, Table(env.P("MT0291.xml"), "HACY_M").Rows.Count);
                Assert.Equal(2, File.ReadAllLines(env.P("OK.csv")).Length);
                Assert.False(File.Exists(env.P("HACYU.csv")));
                Assert.Contains("実行処理を終了しました。", File.ReadAllText(env.P("MT0291.log")));
                // The auto-run leaves no window open behind it.
                Assert.Empty(Application.OpenForms.Cast<Form>());
            }
        }

        [Fact]
        public void SettingsChangeIsShownSavedAndUsedByTheNextRead()
        {
            // The type line OTHER does not match the configured HACYU, so the first read depends
            // on the settings change below.
            using (TestEnv env = new TestEnv("OTHER\n" + Good1 + "\n"))
            {
                mFrmMT0291 f = env.Open();
                bool blnShown = false, blnTypeOff = true;
                Press(f, 10, d =>
                {
                    FrmMT0291_変更 s = (FrmMT0291_変更)d;
                    blnShown = s.txtSyubetu_Nm.Text == "HACYU" && s.ChkSyobetu.Checked && s.ChkHeder.Checked && s.TxtC20.Text == "9" && !s.ChkT22.Checked;
                    s.ChkSyobetu.Checked = false;
                    // Unticking the type check is expected to disable the type-name box at once.
                    blnTypeOff = s.txtSyubetu_Nm.Enabled;
                    s.ChkT22.Checked = true;
                    s.TxtC22.Text = "10";
                    s.ChkM22.Checked = true;
                    ((IButtonControl)s.AcceptButton).PerformClick();
                });
                Assert.True(blnShown);
                Assert.False(blnTypeOff);

                string[] ini = File.ReadAllLines(env.P("MT0291.ini"));
                // With the type check off, the saved type name is empty.
                Assert.Contains("SYUBETU=", ini);
                Assert.Contains("ITEM22=総額仕入,1,10,1,0,9,0,1", ini);

                // The header's type is no longer checked, and item 22 comes from column 10.
                Assert.Empty(Press(f, 5));
                Assert.Equal("1", f.lblOK_Co.Text);
                // Item 22 now comes from column 10 (300); 330 is 300 at the 10 % seen in the
                // earlier read test.
                Assert.Equal(300m, ModMT0291_Main.gudtHACYU[1].mdecDKIN);
                Assert.Equal(330m, ModMT0291_Main.gudtHACYU[1].mdecDKINS);
            }
        }
    }
}
