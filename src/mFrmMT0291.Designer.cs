namespace MT0291
{
    partial class mFrmMT0291
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CntHP = new cntHaedPanel86.cntHaedPanel();
            this.CntFP = new cntFkeyPanel86.cntFkeyPanel();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.lblRead_Co = new System.Windows.Forms.Label();
            this.lblOK_Co = new System.Windows.Forms.Label();
            this.lblOKNG_Co = new System.Windows.Forms.Label();
            this.lblNG_CO = new System.Windows.Forms.Label();
            this.lblSyori_Co = new System.Windows.Forms.Label();
            this.lblTouroku_Co = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // 件数表示
            //
            this.Label1.Text = "読込件数";
            this.Label1.SetBounds(60, 70, 100, 24);
            this.lblRead_Co.SetBounds(170, 70, 100, 24);
            this.Label2.Text = "正常件数";
            this.Label2.SetBounds(60, 110, 100, 24);
            this.lblOK_Co.SetBounds(170, 110, 100, 24);
            this.Label3.Text = "警告件数";
            this.Label3.SetBounds(60, 150, 100, 24);
            this.lblOKNG_Co.SetBounds(170, 150, 100, 24);
            this.Label4.Text = "エラー件数";
            this.Label4.SetBounds(60, 190, 100, 24);
            this.lblNG_CO.SetBounds(170, 190, 100, 24);
            this.Label5.Text = "処理件数";
            this.Label5.SetBounds(400, 70, 100, 24);
            this.lblSyori_Co.SetBounds(510, 70, 100, 24);
            this.Label6.Text = "登録件数";
            this.Label6.SetBounds(400, 110, 100, 24);
            this.lblTouroku_Co.SetBounds(510, 110, 100, 24);
            foreach (System.Windows.Forms.Label lbl in new[] { lblRead_Co, lblOK_Co, lblOKNG_Co, lblNG_CO, lblSyori_Co, lblTouroku_Co })
            {
                lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                lbl.Text = "0";
            }
            //
            // mFrmMT0291
            //
            this.ClientSize = new System.Drawing.Size(780, 330);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.Label1, this.Label2, this.Label3, this.Label4, this.Label5, this.Label6,
                this.lblRead_Co, this.lblOK_Co, this.lblOKNG_Co, this.lblNG_CO, this.lblSyori_Co, this.lblTouroku_Co,
                this.CntHP, this.CntFP });
            this.KeyPreview = true;
            this.Name = "mFrmMT0291";
            this.Text = "発注CSV取込";
            this.Load += new System.EventHandler(this.mFrmMT0291_Load);
            this.Shown += new System.EventHandler(this.mFrmMT0291_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mFrmMT0291_KeyDown);
            this.CntFP.cntevFP_Click += new System.Action<int>(this.subFkey_Click);
            this.ResumeLayout(false);
        }

        internal cntHaedPanel86.cntHaedPanel CntHP;
        internal cntFkeyPanel86.cntFkeyPanel CntFP;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label lblRead_Co;
        internal System.Windows.Forms.Label lblOK_Co;
        internal System.Windows.Forms.Label lblOKNG_Co;
        internal System.Windows.Forms.Label lblNG_CO;
        internal System.Windows.Forms.Label lblSyori_Co;
        internal System.Windows.Forms.Label lblTouroku_Co;
    }
}
