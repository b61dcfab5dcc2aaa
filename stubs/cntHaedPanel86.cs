// Stand-in for the maker's header-panel control cntHaedPanel86, which can't be had here: a
// panel across the top of a window that shows the strings of mcntHP_NAME (program id, title,
// operator code in [8] ...).
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace cntHaedPanel86
{
    public class cntHaedPanel : Panel
    {
        public string[] mcntHP_NAME = new string[10];

        public cntHaedPanel()
        {
            Dock = DockStyle.Top;
            Height = 32;
            BackColor = Color.Navy;
            ForeColor = Color.White;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string strText = string.Join("   ", mcntHP_NAME.Where(s => !string.IsNullOrEmpty(s)));
            TextRenderer.DrawText(e.Graphics, strText, Font, new Point(8, 8), ForeColor);
        }
    }
}
