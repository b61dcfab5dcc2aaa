// Stand-in for the maker's function-key panel control cntFkeyPanel86, which can't be had here:
// twelve key buttons F1 to F12 with a caption each, a message line and a progress bar along the
// bottom of a window. A pressed button raises cntevFP_Click with its key number.
using System;
using System.Windows.Forms;

namespace cntFkeyPanel86
{
    public class cntFkeyPanel : UserControl
    {
        public string[] mcntFPstrName = new string[13];   // captions of F1 to F12
        public bool[] mcntFPblnKey = new bool[13];        // F1 to F12 on / off
        public string mcntFPstrMsg = "";
        public int[] mcntFPintPbar = new int[2];          // [0] maximum, [1] value

        public event Action<int> cntevFP_Click;

        readonly Button[] mbtnKey = new Button[13];
        readonly Label mlblMsg = new Label();
        readonly ProgressBar mpbBar = new ProgressBar();

        public cntFkeyPanel()
        {
            Dock = DockStyle.Bottom;
            Height = 76;
            mlblMsg.SetBounds(4, 4, 500, 20);
            mpbBar.SetBounds(510, 4, 260, 18);
            Controls.Add(mlblMsg);
            Controls.Add(mpbBar);
            for (int i = 1; i <= 12; i++)
            {
                int intKey = i;
                mbtnKey[i] = new Button { Name = "btnF" + i, Enabled = false };
                mbtnKey[i].SetBounds(4 + (i - 1) * 64, 28, 62, 44);
                mbtnKey[i].Click += (s, e) => cntevFP_Click?.Invoke(intKey);
                Controls.Add(mbtnKey[i]);
            }
            cntsubFP_Disp(1);
        }

        // 1: key captions and on / off, 5: message, 6: progress bar.
        public void cntsubFP_Disp(int intMode)
        {
            switch (intMode)
            {
                case 1:
                    for (int i = 1; i <= 12; i++)
                    {
                        mbtnKey[i].Text = "F" + i + "\n" + mcntFPstrName[i];
                        mbtnKey[i].Enabled = mcntFPblnKey[i];
                    }
                    break;
                case 5:
                    mlblMsg.Text = mcntFPstrMsg;
                    mlblMsg.Refresh();
                    break;
                case 6:
                    mpbBar.Maximum = mcntFPintPbar[0];
                    mpbBar.Value = Math.Min(mcntFPintPbar[1], mpbBar.Maximum);
                    mpbBar.Refresh();
                    break;
            }
        }
    }
}
