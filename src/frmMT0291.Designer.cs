using System.Diagnostics;

using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace MT0291
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FrmMT0291_変更 : System.Windows.Forms.Form
	{
		private NnsTextBox.NnsTextBox _TxtC10;

		internal virtual NnsTextBox.NnsTextBox TxtC10 {
			[DebuggerNonUserCode()]
			get { return _TxtC10; }
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TxtC10 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkM71;

		internal virtual CheckBox ChkM71 {
			[DebuggerNonUserCode()]
			get { return _ChkM71; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkM71 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkT71;

		internal virtual CheckBox ChkT71 {
			[DebuggerNonUserCode()]
			get { return _ChkT71; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkT71 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkM70;

		internal virtual CheckBox ChkM70 {
			[DebuggerNonUserCode()]
			get { return _ChkM70; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkM70 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkT70;

		internal virtual CheckBox ChkT70 {
			[DebuggerNonUserCode()]
			get { return _ChkT70; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkT70 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkM69;

		internal virtual CheckBox ChkM69 {
			[DebuggerNonUserCode()]
			get { return _ChkM69; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkM69 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkT69;

		internal virtual CheckBox ChkT69 {
			[DebuggerNonUserCode()]
			get { return _ChkT69; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkT69 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkM68;

		internal virtual CheckBox ChkM68 {
			[DebuggerNonUserCode()]
			get { return _ChkM68; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkM68 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkT68;

		internal virtual CheckBox ChkT68 {
			[DebuggerNonUserCode()]
			get { return _ChkT68; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkT68 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkM67;

		internal virtual CheckBox ChkM67 {
			[DebuggerNonUserCode()]
			get { return _ChkM67; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkM67 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkT67;

		internal virtual CheckBox ChkT67 {
			[DebuggerNonUserCode()]
			get { return _ChkT67; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkT67 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkM66;

		internal virtual CheckBox ChkM66 {
			[DebuggerNonUserCode()]
			get { return _ChkM66; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkM66 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkT66;

		internal virtual CheckBox ChkT66 {
			[DebuggerNonUserCode()]
			get { return _ChkT66; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkT66 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkM65;

		internal virtual CheckBox ChkM65 {
			[DebuggerNonUserCode()]
			get { return _ChkM65; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkM65 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkT65;

		internal virtual CheckBox ChkT65 {
			[DebuggerNonUserCode()]
			get { return _ChkT65; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkT65 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkM64;

		internal virtual CheckBox ChkM64 {
			[DebuggerNonUserCode()]
			get { return _ChkM64; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkM64 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkT64;

		internal virtual CheckBox ChkT64 {
			[DebuggerNonUserCode()]
			get { return _ChkT64; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkT64 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkM63;

		internal virtual CheckBox ChkM63 {
			[DebuggerNonUserCode()]
			get { return _ChkM63; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkM63 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkT63;

		internal virtual CheckBox ChkT63 {
			[DebuggerNonUserCode()]
			get { return _ChkT63; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkT63 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkM62;

		internal virtual CheckBox ChkM62 {
			[DebuggerNonUserCode()]
			get { return _ChkM62; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkM62 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkT62;

		internal virtual CheckBox ChkT62 {
			[DebuggerNonUserCode()]
			get { return _ChkT62; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkT62 = value; }
		}
		private System.Windows.Forms.CheckBox _ChkHeder;

		internal virtual CheckBox ChkHeder {
			[DebuggerNonUserCode()]
			get { return _ChkHeder; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ChkHeder = value; }
		}
		private System.Windows.Forms.CheckBox _ChkSyobetu;

		internal virtual CheckBox ChkSyobetu {
			[DebuggerNonUserCode()]
			get { return _ChkSyobetu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_ChkSyobetu != null) {
					_ChkSyobetu.CheckedChanged -= ChkSyobetu_CheckedChanged;
				}

				_ChkSyobetu = value;
				if (_ChkSyobetu != null) {
					_ChkSyobetu.CheckedChanged += ChkSyobetu_CheckedChanged;
				}
			}
		}
		private System.Windows.Forms.Label _Label3;

		internal virtual Label Label3 {
			[DebuggerNonUserCode()]
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label3 = value; }
		}
		private NnsTextBox.NnsTextBox _txtName;

		internal virtual NnsTextBox.NnsTextBox txtName {
			[DebuggerNonUserCode()]
			get { return _txtName; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _txtName = value; }
		}
		private NnsTextBox.NnsTextBox _txtSyubetu_Nm;

		internal virtual NnsTextBox.NnsTextBox txtSyubetu_Nm {
			[DebuggerNonUserCode()]
			get { return _txtSyubetu_Nm; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _txtSyubetu_Nm = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC21;

		internal virtual NnsTextBox.NnsTextBox TxtC21 {
			[DebuggerNonUserCode()]
			get { return _TxtC21; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC21 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC22;

		internal virtual NnsTextBox.NnsTextBox TxtC22 {
			[DebuggerNonUserCode()]
			get { return _TxtC22; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC22 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC24;

		internal virtual NnsTextBox.NnsTextBox TxtC24 {
			[DebuggerNonUserCode()]
			get { return _TxtC24; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC24 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC23;

		internal virtual NnsTextBox.NnsTextBox TxtC23 {
			[DebuggerNonUserCode()]
			get { return _TxtC23; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC23 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC28;

		internal virtual NnsTextBox.NnsTextBox TxtC28 {
			[DebuggerNonUserCode()]
			get { return _TxtC28; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC28 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC27;

		internal virtual NnsTextBox.NnsTextBox TxtC27 {
			[DebuggerNonUserCode()]
			get { return _TxtC27; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC27 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC26;

		internal virtual NnsTextBox.NnsTextBox TxtC26 {
			[DebuggerNonUserCode()]
			get { return _TxtC26; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC26 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC25;

		internal virtual NnsTextBox.NnsTextBox TxtC25 {
			[DebuggerNonUserCode()]
			get { return _TxtC25; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC25 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC30;

		internal virtual NnsTextBox.NnsTextBox TxtC30 {
			[DebuggerNonUserCode()]
			get { return _TxtC30; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC30 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC29;

		internal virtual NnsTextBox.NnsTextBox TxtC29 {
			[DebuggerNonUserCode()]
			get { return _TxtC29; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC29 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC40;

		internal virtual NnsTextBox.NnsTextBox TxtC40 {
			[DebuggerNonUserCode()]
			get { return _TxtC40; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC40 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC39;

		internal virtual NnsTextBox.NnsTextBox TxtC39 {
			[DebuggerNonUserCode()]
			get { return _TxtC39; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC39 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC38;

		internal virtual NnsTextBox.NnsTextBox TxtC38 {
			[DebuggerNonUserCode()]
			get { return _TxtC38; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC38 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC37;

		internal virtual NnsTextBox.NnsTextBox TxtC37 {
			[DebuggerNonUserCode()]
			get { return _TxtC37; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC37 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC36;

		internal virtual NnsTextBox.NnsTextBox TxtC36 {
			[DebuggerNonUserCode()]
			get { return _TxtC36; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC36 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC35;

		internal virtual NnsTextBox.NnsTextBox TxtC35 {
			[DebuggerNonUserCode()]
			get { return _TxtC35; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC35 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC34;

		internal virtual NnsTextBox.NnsTextBox TxtC34 {
			[DebuggerNonUserCode()]
			get { return _TxtC34; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC34 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC33;

		internal virtual NnsTextBox.NnsTextBox TxtC33 {
			[DebuggerNonUserCode()]
			get { return _TxtC33; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC33 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC32;

		internal virtual NnsTextBox.NnsTextBox TxtC32 {
			[DebuggerNonUserCode()]
			get { return _TxtC32; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC32 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC31;

		internal virtual NnsTextBox.NnsTextBox TxtC31 {
			[DebuggerNonUserCode()]
			get { return _TxtC31; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC31 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC60;

		internal virtual NnsTextBox.NnsTextBox TxtC60 {
			[DebuggerNonUserCode()]
			get { return _TxtC60; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC60 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC59;

		internal virtual NnsTextBox.NnsTextBox TxtC59 {
			[DebuggerNonUserCode()]
			get { return _TxtC59; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC59 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC58;

		internal virtual NnsTextBox.NnsTextBox TxtC58 {
			[DebuggerNonUserCode()]
			get { return _TxtC58; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC58 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC57;

		internal virtual NnsTextBox.NnsTextBox TxtC57 {
			[DebuggerNonUserCode()]
			get { return _TxtC57; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC57 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC56;

		internal virtual NnsTextBox.NnsTextBox TxtC56 {
			[DebuggerNonUserCode()]
			get { return _TxtC56; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC56 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC55;

		internal virtual NnsTextBox.NnsTextBox TxtC55 {
			[DebuggerNonUserCode()]
			get { return _TxtC55; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC55 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC54;

		internal virtual NnsTextBox.NnsTextBox TxtC54 {
			[DebuggerNonUserCode()]
			get { return _TxtC54; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC54 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC53;

		internal virtual NnsTextBox.NnsTextBox TxtC53 {
			[DebuggerNonUserCode()]
			get { return _TxtC53; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC53 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC52;

		internal virtual NnsTextBox.NnsTextBox TxtC52 {
			[DebuggerNonUserCode()]
			get { return _TxtC52; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC52 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC51;

		internal virtual NnsTextBox.NnsTextBox TxtC51 {
			[DebuggerNonUserCode()]
			get { return _TxtC51; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC51 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC50;

		internal virtual NnsTextBox.NnsTextBox TxtC50 {
			[DebuggerNonUserCode()]
			get { return _TxtC50; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC50 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC49;

		internal virtual NnsTextBox.NnsTextBox TxtC49 {
			[DebuggerNonUserCode()]
			get { return _TxtC49; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC49 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC48;

		internal virtual NnsTextBox.NnsTextBox TxtC48 {
			[DebuggerNonUserCode()]
			get { return _TxtC48; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC48 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC47;

		internal virtual NnsTextBox.NnsTextBox TxtC47 {
			[DebuggerNonUserCode()]
			get { return _TxtC47; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC47 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC46;

		internal virtual NnsTextBox.NnsTextBox TxtC46 {
			[DebuggerNonUserCode()]
			get { return _TxtC46; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC46 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC45;

		internal virtual NnsTextBox.NnsTextBox TxtC45 {
			[DebuggerNonUserCode()]
			get { return _TxtC45; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC45 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC44;

		internal virtual NnsTextBox.NnsTextBox TxtC44 {
			[DebuggerNonUserCode()]
			get { return _TxtC44; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC44 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC43;

		internal virtual NnsTextBox.NnsTextBox TxtC43 {
			[DebuggerNonUserCode()]
			get { return _TxtC43; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC43 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC42;

		internal virtual NnsTextBox.NnsTextBox TxtC42 {
			[DebuggerNonUserCode()]
			get { return _TxtC42; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC42 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC41;

		internal virtual NnsTextBox.NnsTextBox TxtC41 {
			[DebuggerNonUserCode()]
			get { return _TxtC41; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC41 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC20;

		internal virtual NnsTextBox.NnsTextBox TxtC20 {
			[DebuggerNonUserCode()]
			get { return _TxtC20; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC20 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC19;

		internal virtual NnsTextBox.NnsTextBox TxtC19 {
			[DebuggerNonUserCode()]
			get { return _TxtC19; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC19 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC18;

		internal virtual NnsTextBox.NnsTextBox TxtC18 {
			[DebuggerNonUserCode()]
			get { return _TxtC18; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC18 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC17;

		internal virtual NnsTextBox.NnsTextBox TxtC17 {
			[DebuggerNonUserCode()]
			get { return _TxtC17; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC17 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC16;

		internal virtual NnsTextBox.NnsTextBox TxtC16 {
			[DebuggerNonUserCode()]
			get { return _TxtC16; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC16 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC15;

		internal virtual NnsTextBox.NnsTextBox TxtC15 {
			[DebuggerNonUserCode()]
			get { return _TxtC15; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC15 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC14;

		internal virtual NnsTextBox.NnsTextBox TxtC14 {
			[DebuggerNonUserCode()]
			get { return _TxtC14; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC14 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC13;

		internal virtual NnsTextBox.NnsTextBox TxtC13 {
			[DebuggerNonUserCode()]
			get { return _TxtC13; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC13 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC12;

		internal virtual NnsTextBox.NnsTextBox TxtC12 {
			[DebuggerNonUserCode()]
			get { return _TxtC12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC12 = value; }
		}
		private NnsTextBox.NnsTextBox _TxtC11;

		internal virtual NnsTextBox.NnsTextBox TxtC11 {
			[DebuggerNonUserCode()]
			get { return _TxtC11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _TxtC11 = value; }
		}
	}
}
