/*
 * Lets the user edit the import settings held in ModMT0291_Main and saves them to the settings
 * file. InitializeComponent builds one row of controls per item and names each control by a prefix
 * plus its item number. Load and CmdOK_Click reach those controls again only by name, through
 * SubItem_Each, so a control's Name must match its item number. Load copies the shared type,
 * header flag and item table into the controls. CmdOK copies them back, calls SubIni_Write and
 * only then returns OK, which the main form's F10 handler takes as the signal to recount the input
 * file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MT0291
{
	//***************************
	//  取込設定変更画面
	//  ChkT<N>:項目Nをファイルから取得　TxtC<N>:そのCSV列　ChkM<N>(28はCheckBox28):マスタチェック
	//
	public partial class FrmMT0291_変更 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox _ChkT32;
		private System.Windows.Forms.CheckBox _ChkM31;
		private System.Windows.Forms.CheckBox _ChkT31;
		private System.Windows.Forms.CheckBox _ChkM30;
		private System.Windows.Forms.CheckBox _ChkT30;
		private System.Windows.Forms.CheckBox _ChkM29;
		private System.Windows.Forms.CheckBox _ChkT29;
		private System.Windows.Forms.CheckBox _CheckBox28;
		private System.Windows.Forms.CheckBox _ChkT28;
		private System.Windows.Forms.CheckBox _ChkM27;
		private System.Windows.Forms.CheckBox _ChkT27;
		private System.Windows.Forms.CheckBox _ChkM26;
		private System.Windows.Forms.CheckBox _ChkT26;
		private System.Windows.Forms.CheckBox _ChkM25;
		private System.Windows.Forms.CheckBox _ChkT25;
		private System.Windows.Forms.CheckBox _ChkM24;
		private System.Windows.Forms.CheckBox _ChkT24;
		private System.Windows.Forms.CheckBox _ChkM23;
		private System.Windows.Forms.CheckBox _ChkT23;
		private System.Windows.Forms.CheckBox _ChkM22;
		private System.Windows.Forms.CheckBox _ChkT22;
		private System.Windows.Forms.CheckBox _ChkM60;
		private System.Windows.Forms.CheckBox _ChkT60;
		private System.Windows.Forms.CheckBox _ChkM59;
		private System.Windows.Forms.CheckBox _ChkT59;
		private System.Windows.Forms.CheckBox _ChkM58;
		private System.Windows.Forms.CheckBox _ChkT58;
		private System.Windows.Forms.CheckBox _ChkM57;
		private System.Windows.Forms.CheckBox _ChkT57;
		private System.Windows.Forms.CheckBox _ChkM56;
		private System.Windows.Forms.CheckBox _ChkT56;
		private System.Windows.Forms.CheckBox _ChkM55;
		private System.Windows.Forms.CheckBox _ChkT55;
		private System.Windows.Forms.CheckBox _ChkM54;
		private System.Windows.Forms.CheckBox _ChkT54;
		private System.Windows.Forms.CheckBox _ChkM53;
		private System.Windows.Forms.CheckBox _ChkT53;
		private System.Windows.Forms.CheckBox _ChkM52;
		private System.Windows.Forms.CheckBox _ChkT52;
		private System.Windows.Forms.CheckBox _ChkM51;
		private System.Windows.Forms.CheckBox _ChkT51;
		private System.Windows.Forms.CheckBox _ChkM50;
		private System.Windows.Forms.CheckBox _ChkT50;
		private System.Windows.Forms.CheckBox _ChkM49;
		private System.Windows.Forms.CheckBox _ChkT49;
		private System.Windows.Forms.CheckBox _ChkM48;
		private System.Windows.Forms.CheckBox _ChkT48;
		private System.Windows.Forms.CheckBox _ChkM47;
		private System.Windows.Forms.CheckBox _ChkT47;
		private System.Windows.Forms.CheckBox _ChkM46;
		private System.Windows.Forms.CheckBox _ChkT46;
		private System.Windows.Forms.CheckBox _ChkM45;
		private System.Windows.Forms.CheckBox _ChkT45;
		private System.Windows.Forms.CheckBox _ChkM44;
		private System.Windows.Forms.CheckBox _ChkT44;
		private System.Windows.Forms.CheckBox _ChkM43;
		private System.Windows.Forms.CheckBox _ChkT43;
		private System.Windows.Forms.CheckBox _ChkM42;
		private System.Windows.Forms.CheckBox _ChkT42;
		private System.Windows.Forms.CheckBox _ChkM80;
		private System.Windows.Forms.CheckBox _ChkT80;
		private System.Windows.Forms.CheckBox _ChkM79;
		private System.Windows.Forms.CheckBox _ChkT79;
		private System.Windows.Forms.CheckBox _ChkM78;
		private System.Windows.Forms.CheckBox _ChkT78;
		private System.Windows.Forms.CheckBox _ChkM77;
		private System.Windows.Forms.CheckBox _ChkT77;
		private System.Windows.Forms.CheckBox _ChkM76;
		private System.Windows.Forms.CheckBox _ChkT76;
		private System.Windows.Forms.CheckBox _ChkM75;
		private System.Windows.Forms.CheckBox _ChkT75;
		private System.Windows.Forms.CheckBox _ChkM74;
		private System.Windows.Forms.CheckBox _ChkT74;
		private System.Windows.Forms.CheckBox _ChkM73;
		private System.Windows.Forms.CheckBox _ChkT73;
		private System.Windows.Forms.CheckBox _ChkM72;
		private System.Windows.Forms.CheckBox _ChkT72;

		private Button CmdOK;
		private Button CmdCancel;

		public FrmMT0291_変更()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			Label3 = new Label { Text = "名称", Location = new Point(10, 12), AutoSize = true };
			txtName = new NnsTextBox.NnsTextBox { Text = "発注CSV取込", ReadOnly = true, Location = new Point(60, 10), Width = 160 };
			ChkSyobetu = new CheckBox { Text = "種別チェック", Location = new Point(240, 10), Width = 110 };
			txtSyubetu_Nm = new NnsTextBox.NnsTextBox { Location = new Point(350, 10), Width = 120 };
			ChkHeder = new CheckBox { Text = "見出し行あり", Location = new Point(490, 10), Width = 120 };
			CmdOK = new Button { Text = "保存", Location = new Point(680, 8), Width = 80 };
			CmdCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(770, 8), Width = 80 };
			Controls.AddRange(new Control[] { Label3, txtName, ChkSyobetu, txtSyubetu_Nm, ChkHeder, CmdOK, CmdCancel });
			TxtC10 = FncTxt("TxtC10", 0);
			TxtC11 = FncTxt("TxtC11", 1);
			TxtC12 = FncTxt("TxtC12", 2);
			TxtC13 = FncTxt("TxtC13", 3);
			TxtC14 = FncTxt("TxtC14", 4);
			TxtC15 = FncTxt("TxtC15", 5);
			TxtC16 = FncTxt("TxtC16", 6);
			TxtC17 = FncTxt("TxtC17", 7);
			TxtC18 = FncTxt("TxtC18", 8);
			TxtC19 = FncTxt("TxtC19", 9);
			TxtC20 = FncTxt("TxtC20", 10);
			TxtC21 = FncTxt("TxtC21", 11);
			ChkT22 = FncChk("ChkT22", 12, 0); TxtC22 = FncTxt("TxtC22", 12); ChkM22 = FncChk("ChkM22", 12, 1);
			ChkT23 = FncChk("ChkT23", 13, 0); TxtC23 = FncTxt("TxtC23", 13); ChkM23 = FncChk("ChkM23", 13, 1);
			ChkT24 = FncChk("ChkT24", 14, 0); TxtC24 = FncTxt("TxtC24", 14); ChkM24 = FncChk("ChkM24", 14, 1);
			ChkT25 = FncChk("ChkT25", 15, 0); TxtC25 = FncTxt("TxtC25", 15); ChkM25 = FncChk("ChkM25", 15, 1);
			ChkT26 = FncChk("ChkT26", 16, 0); TxtC26 = FncTxt("TxtC26", 16); ChkM26 = FncChk("ChkM26", 16, 1);
			ChkT27 = FncChk("ChkT27", 17, 0); TxtC27 = FncTxt("TxtC27", 17); ChkM27 = FncChk("ChkM27", 17, 1);
			ChkT28 = FncChk("ChkT28", 18, 0); TxtC28 = FncTxt("TxtC28", 18); CheckBox28 = FncChk("CheckBox28", 18, 1);
			ChkT29 = FncChk("ChkT29", 19, 0); TxtC29 = FncTxt("TxtC29", 19); ChkM29 = FncChk("ChkM29", 19, 1);
			ChkT30 = FncChk("ChkT30", 20, 0); TxtC30 = FncTxt("TxtC30", 20); ChkM30 = FncChk("ChkM30", 20, 1);
			ChkT31 = FncChk("ChkT31", 21, 0); TxtC31 = FncTxt("TxtC31", 21); ChkM31 = FncChk("ChkM31", 21, 1);
			ChkT32 = FncChk("ChkT32", 22, 0); TxtC32 = FncTxt("TxtC32", 22);
			TxtC33 = FncTxt("TxtC33", 23);
			TxtC34 = FncTxt("TxtC34", 24);
			TxtC35 = FncTxt("TxtC35", 25);
			TxtC36 = FncTxt("TxtC36", 26);
			TxtC37 = FncTxt("TxtC37", 27);
			TxtC38 = FncTxt("TxtC38", 28);
			TxtC39 = FncTxt("TxtC39", 29);
			TxtC40 = FncTxt("TxtC40", 30);
			TxtC41 = FncTxt("TxtC41", 31);
			ChkT42 = FncChk("ChkT42", 32, 0); TxtC42 = FncTxt("TxtC42", 32); ChkM42 = FncChk("ChkM42", 32, 1);
			ChkT43 = FncChk("ChkT43", 33, 0); TxtC43 = FncTxt("TxtC43", 33); ChkM43 = FncChk("ChkM43", 33, 1);
			ChkT44 = FncChk("ChkT44", 34, 0); TxtC44 = FncTxt("TxtC44", 34); ChkM44 = FncChk("ChkM44", 34, 1);
			ChkT45 = FncChk("ChkT45", 35, 0); TxtC45 = FncTxt("TxtC45", 35); ChkM45 = FncChk("ChkM45", 35, 1);
			ChkT46 = FncChk("ChkT46", 36, 0); TxtC46 = FncTxt("TxtC46", 36); ChkM46 = FncChk("ChkM46", 36, 1);
			ChkT47 = FncChk("ChkT47", 37, 0); TxtC47 = FncTxt("TxtC47", 37); ChkM47 = FncChk("ChkM47", 37, 1);
			ChkT48 = FncChk("ChkT48", 38, 0); TxtC48 = FncTxt("TxtC48", 38); ChkM48 = FncChk("ChkM48", 38, 1);
			ChkT49 = FncChk("ChkT49", 39, 0); TxtC49 = FncTxt("TxtC49", 39); ChkM49 = FncChk("ChkM49", 39, 1);
			ChkT50 = FncChk("ChkT50", 40, 0); TxtC50 = FncTxt("TxtC50", 40); ChkM50 = FncChk("ChkM50", 40, 1);
			ChkT51 = FncChk("ChkT51", 41, 0); TxtC51 = FncTxt("TxtC51", 41); ChkM51 = FncChk("ChkM51", 41, 1);
			ChkT52 = FncChk("ChkT52", 42, 0); TxtC52 = FncTxt("TxtC52", 42); ChkM52 = FncChk("ChkM52", 42, 1);
			ChkT53 = FncChk("ChkT53", 43, 0); TxtC53 = FncTxt("TxtC53", 43); ChkM53 = FncChk("ChkM53", 43, 1);
			ChkT54 = FncChk("ChkT54", 44, 0); TxtC54 = FncTxt("TxtC54", 44); ChkM54 = FncChk("ChkM54", 44, 1);
			ChkT55 = FncChk("ChkT55", 45, 0); TxtC55 = FncTxt("TxtC55", 45); ChkM55 = FncChk("ChkM55", 45, 1);
			ChkT56 = FncChk("ChkT56", 46, 0); TxtC56 = FncTxt("TxtC56", 46); ChkM56 = FncChk("ChkM56", 46, 1);
			ChkT57 = FncChk("ChkT57", 47, 0); TxtC57 = FncTxt("TxtC57", 47); ChkM57 = FncChk("ChkM57", 47, 1);
			ChkT58 = FncChk("ChkT58", 48, 0); TxtC58 = FncTxt("TxtC58", 48); ChkM58 = FncChk("ChkM58", 48, 1);
			ChkT59 = FncChk("ChkT59", 49, 0); TxtC59 = FncTxt("TxtC59", 49); ChkM59 = FncChk("ChkM59", 49, 1);
			ChkT60 = FncChk("ChkT60", 50, 0); TxtC60 = FncTxt("TxtC60", 50); ChkM60 = FncChk("ChkM60", 50, 1);
			ChkT62 = FncChk("ChkT62", 51, 0); ChkM62 = FncChk("ChkM62", 51, 1);
			ChkT63 = FncChk("ChkT63", 52, 0); ChkM63 = FncChk("ChkM63", 52, 1);
			ChkT64 = FncChk("ChkT64", 53, 0); ChkM64 = FncChk("ChkM64", 53, 1);
			ChkT65 = FncChk("ChkT65", 54, 0); ChkM65 = FncChk("ChkM65", 54, 1);
			ChkT66 = FncChk("ChkT66", 55, 0); ChkM66 = FncChk("ChkM66", 55, 1);
			ChkT67 = FncChk("ChkT67", 56, 0); ChkM67 = FncChk("ChkM67", 56, 1);
			ChkT68 = FncChk("ChkT68", 57, 0); ChkM68 = FncChk("ChkM68", 57, 1);
			ChkT69 = FncChk("ChkT69", 58, 0); ChkM69 = FncChk("ChkM69", 58, 1);
			ChkT70 = FncChk("ChkT70", 59, 0); ChkM70 = FncChk("ChkM70", 59, 1);
			ChkT71 = FncChk("ChkT71", 60, 0); ChkM71 = FncChk("ChkM71", 60, 1);
			ChkT72 = FncChk("ChkT72", 61, 0); ChkM72 = FncChk("ChkM72", 61, 1);
			ChkT73 = FncChk("ChkT73", 62, 0); ChkM73 = FncChk("ChkM73", 62, 1);
			ChkT74 = FncChk("ChkT74", 63, 0); ChkM74 = FncChk("ChkM74", 63, 1);
			ChkT75 = FncChk("ChkT75", 64, 0); ChkM75 = FncChk("ChkM75", 64, 1);
			ChkT76 = FncChk("ChkT76", 65, 0); ChkM76 = FncChk("ChkM76", 65, 1);
			ChkT77 = FncChk("ChkT77", 66, 0); ChkM77 = FncChk("ChkM77", 66, 1);
			ChkT78 = FncChk("ChkT78", 67, 0); ChkM78 = FncChk("ChkM78", 67, 1);
			ChkT79 = FncChk("ChkT79", 68, 0); ChkM79 = FncChk("ChkM79", 68, 1);
			ChkT80 = FncChk("ChkT80", 69, 0); ChkM80 = FncChk("ChkM80", 69, 1);
			AcceptButton = CmdOK;
			CancelButton = CmdCancel;
			ClientSize = new Size(870, 590);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = "FrmMT0291_変更";
			Text = "取込設定変更";
			Load += FrmMT0291_変更_Load;
			CmdOK.Click += CmdOK_Click;
			ResumeLayout(false);
		}

		//設定の表示
		private void FrmMT0291_変更_Load(object sender, EventArgs e)
		{
			txtSyubetu_Nm.Text = ModMT0291_Main.gstr種別;
			ChkSyobetu.Checked = ModMT0291_Main.gstr種別 != "";
			// Call the handler directly so the type box is enabled exactly when a type name was
			// loaded; an empty name leaves it disabled.
			ChkSyobetu_CheckedChanged(ChkSyobetu, EventArgs.Empty);
			// Any positive LINE1 value counts as a header line; saving writes it back as 1 or 0.
			ChkHeder.Checked = ModMT0291_Main.gint1LineFlag > 0;

			SubItem_Each((n, chkT, chkM, txtC) =>
			{
				ModMT0291_Main.項目Data udt = ModMT0291_Main.gudt項目Data[n];
				if (chkT != null)
				{
					// Take checkboxes are created with no text, so their caption is set here, e.g.
					// item 22 shows as "22 " followed by its item name.
					chkT.Text = n + " " + udt.strName;
					chkT.Checked = udt.intFlag == 1;
				}
				if (chkM != null)
					chkM.Checked = udt.intCheck == 1;
				if (txtC != null)
					txtC.Text = udt.intColam.ToString();
			});
		}

		//保存：設定と設定ファイルへ書き戻す
		private void CmdOK_Click(object sender, EventArgs e)
		{
			// An unchecked box stores an empty type, which the next Load shows as unchecked; the
			// text is trimmed, so a box holding only spaces also saves as empty.
			ModMT0291_Main.gstr種別 = ChkSyobetu.Checked ? txtSyubetu_Nm.Text.Trim() : "";
			ModMT0291_Main.gint1LineFlag = ChkHeder.Checked ? 1 : 0;

			SubItem_Each((n, chkT, chkM, txtC) =>
			{
				if (chkT != null)
					ModMT0291_Main.gudt項目Data[n].intFlag = chkT.Checked ? 1 : 0;
				if (chkM != null)
					ModMT0291_Main.gudt項目Data[n].intCheck = chkM.Checked ? 1 : 0;
				if (txtC != null)
					ModMT0291_Main.gudt項目Data[n].intColam = (int)Conversion.Val(txtC.Text);
			});
			// The file is written before DialogResult is set, so the dialog closes as OK only
			// after SubIni_Write returns.
			ModMT0291_Main.SubIni_Write();

			DialogResult = DialogResult.OK;
		}

		//種別チェックありの時だけ種別を入力できる
		private void ChkSyobetu_CheckedChanged(object sender, EventArgs e)
		{
			txtSyubetu_Nm.Enabled = ChkSyobetu.Checked;
		}

		// 項目 2～150 ごとに、その ChkT, ChkM (28 は CheckBox28), TxtC（ない物は null）を渡す
		private void SubItem_Each(Action<int, CheckBox, CheckBox, Control> act)
		{
			// Covers the same item numbers 2 to 150 as SubIni_Read and SubIni_Write; a number with
			// no control on this form gets nulls, and its entry in gudt項目Data is left untouched.
			for (int n = 2; n <= 150; n++)
				act(n, FncControl("ChkT", n) as CheckBox, FncControl(n == 28 ? "CheckBox" : "ChkM", n) as CheckBox, FncControl("TxtC", n));
		}

		private Control FncControl(string strName, int n)
		{
			// Searches only the form's own controls, not their children; that is enough because
			// FncChk and FncTxt add every control directly to the form. The first match wins.
			Control[] ctl = Controls.Find(strName + n, false);
			return ctl.Length > 0 ? ctl[0] : null;
		}

		// 項目の行（24行で折り返し）に置く。取得チェックは列0、マスタチェックは列1
		private CheckBox FncChk(string strName, int intRow, int intCol)
		{
			CheckBox chk = new CheckBox { Name = strName, Text = intCol == 0 ? "" : "ﾏｽﾀ" };
			// Rows wrap every 24 into blocks 290 px apart, 22 px per row. Row 30 is in block 1 at
			// y = 50 + 6*22 = 182, with the take box at x = 300 and the master box at x = 525.
			chk.SetBounds(10 + intRow / 24 * 290 + intCol * 225, 50 + intRow % 24 * 22, intCol == 0 ? 170 : 60, 20);
			Controls.Add(chk);
			return chk;
		}

		private NnsTextBox.NnsTextBox FncTxt(string strName, int intRow)
		{
			NnsTextBox.NnsTextBox txt = new NnsTextBox.NnsTextBox { Name = strName };
			// The column box sits 180 px into the block, between the two checkboxes. Row 69 lands
			// at x = 10 + 2*290 + 180 = 770, y = 50 + 21*22 = 512, the lowest row used and still
			// inside the 590 px client height.
			txt.SetBounds(10 + intRow / 24 * 290 + 180, 50 + intRow % 24 * 22, 40, 20);
			Controls.Add(txt);
			return txt;
		}
	}
}
