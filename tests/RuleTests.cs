/*
 * Drives the main window through TestEnv, using small CSV and settings overrides, and checks field
 * mapping, tax handling, header checks and the counters. Each test builds its own folder and opens
 * the window. It presses F5 to read the file, then inspects the module's parsed rows or the
 * window's labels.
 */
using MT0291;
using Xunit;
using static MT0291.Tests.TestEnv;

namespace MT0291.Tests
{
    // The rules, branches and error paths that the jobs rest on.
    public class RuleTests
    {
        [Fact]
        public void StaffCodeFromTheFileIsKeptWhenTheDeliveryDateIsNotInTheFile()
        {
            // Column 10 carries staff code 100, while the store gives this JAN staff 200, so 100
            // in the row shows the file value won.
            using (TestEnv env = new TestEnv("HACYU\n20241001,1,1,10,5001,1," + JanA + ",10,100,100\n", "ITEM9=担当者,1,10,1,0,8,0,1\n"))
            {
                Press(env.Open(), 5);
                Assert.Equal(100L, ModMT0291_Main.gudtHACYU[1].mlngTANTO);
            }
        }

        [Fact]
        public void DeliveryDateFillsDate1AndATaxExemptLineIsNotTaxed()
        {
            // MAXCOLAM rises to 11 so the extra column is read. Column 10 now holds the delivery
            // date and column 11 holds 2.
            using (TestEnv env = new TestEnv("HACYU\n20241001,1,1,10,5001,1," + JanA + ",10,100,20241005,2\n",
                "MAXCOLAM=11\nITEM8=納品日,1,10,1,0,8,0,1\nITEM17=割戻区分,1,11,1,0,1,0,0\n"))
            {
                Press(env.Open(), 5);
                ModMT0291_Main.Data d = ModMT0291_Main.gudtHACYU[1];
                Assert.Equal(0, d.mintERR);
                Assert.Equal(20241005, d.mintNDATE1);
                // The in-tax cost equals the before-tax 100 from column 9, so no tax was added.
                Assert.Equal(100m, d.mdecUKINS);
            }
        }

        [Fact]
        public void AHeaderOfAnotherTypeStopsTheRead()
        {
            using (TestEnv env = new TestEnv("OTHER\n20241001,1,1,10,5001,1," + JanA + ",10,100,300\n"))
            {
                mFrmMT0291 f = env.Open();
                // The header OTHER differs from SYUBETU=HACYU, so the read stops with one
                // file-type message, nothing is counted OK and F12 stays off.
                Assert.Equal(new[] { "ファイルの種別が違います。" }, Press(f, 5));
                Assert.Equal("0", f.lblOK_Co.Text);
                Assert.False(Key(f, 12).Enabled);
            }
        }

        [Fact]
        public void WithNoInputFileTheWindowOpensSaysSoOnceAndLeavesReadOff()
        {
            using (TestEnv env = new TestEnv(""))
            {
                System.IO.File.Delete(env.P("HACYU.csv"));
                mFrmMT0291 f = null;
                Assert.Single(Answering(() => f = env.Open()));
                Assert.Equal("0", f.lblRead_Co.Text);
                Assert.False(Key(f, 5).Enabled);
            }
        }

        [Fact]
        public void TwoHeaderLinesAreLeftOutOfTheCountAndTheRead()
        {
            using (TestEnv env = new TestEnv("HACYU\nheader 2\n20241001,1,1,10,5001,1," + JanA + ",10,100,300\n", "LINE2=1\n"))
            {
                mFrmMT0291 f = env.Open();
                Assert.Equal("1", f.lblRead_Co.Text);
                Press(f, 5);
                Assert.Equal(new[] { "1", "0", "0" }, new[] { f.lblOK_Co.Text, f.lblOKNG_Co.Text, f.lblNG_CO.Text });
            }
        }
    }
}
