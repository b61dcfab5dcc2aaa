#pragma warning disable 1591

using System.Runtime.CompilerServices;

namespace MT0291
{
	public partial class FrmMT0291_変更 : global::System.Windows.Forms.Form
	{
		internal virtual global::System.Windows.Forms.CheckBox ChkT32 {
			get { return _ChkT32; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT32 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM31 {
			get { return _ChkM31; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM31 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT31 {
			get { return _ChkT31; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT31 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM30 {
			get { return _ChkM30; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM30 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT30 {
			get { return _ChkT30; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT30 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM29 {
			get { return _ChkM29; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM29 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT29 {
			get { return _ChkT29; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT29 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox CheckBox28 {
			get { return _CheckBox28; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_CheckBox28 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT28 {
			get { return _ChkT28; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT28 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM27 {
			get { return _ChkM27; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM27 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT27 {
			get { return _ChkT27; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT27 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM26 {
			get { return _ChkM26; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM26 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT26 {
			get { return _ChkT26; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT26 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM25 {
			get { return _ChkM25; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM25 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT25 {
			get { return _ChkT25; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT25 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM24 {
			get { return _ChkM24; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM24 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT24 {
			get { return _ChkT24; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT24 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM23 {
			get { return _ChkM23; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM23 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT23 {
			get { return _ChkT23; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT23 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM22 {
			get { return _ChkM22; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM22 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT22 {
			get { return _ChkT22; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT22 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM60 {
			get { return _ChkM60; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM60 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT60 {
			get { return _ChkT60; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT60 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM59 {
			get { return _ChkM59; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM59 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT59 {
			get { return _ChkT59; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT59 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM58 {
			get { return _ChkM58; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM58 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT58 {
			get { return _ChkT58; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT58 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM57 {
			get { return _ChkM57; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM57 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT57 {
			get { return _ChkT57; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT57 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM56 {
			get { return _ChkM56; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM56 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT56 {
			get { return _ChkT56; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT56 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM55 {
			get { return _ChkM55; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM55 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT55 {
			get { return _ChkT55; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT55 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM54 {
			get { return _ChkM54; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM54 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT54 {
			get { return _ChkT54; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT54 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM53 {
			get { return _ChkM53; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM53 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT53 {
			get { return _ChkT53; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT53 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM52 {
			get { return _ChkM52; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM52 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT52 {
			get { return _ChkT52; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT52 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM51 {
			get { return _ChkM51; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM51 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT51 {
			get { return _ChkT51; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT51 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM50 {
			get { return _ChkM50; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM50 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT50 {
			get { return _ChkT50; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT50 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM49 {
			get { return _ChkM49; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM49 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT49 {
			get { return _ChkT49; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT49 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM48 {
			get { return _ChkM48; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM48 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT48 {
			get { return _ChkT48; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT48 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM47 {
			get { return _ChkM47; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM47 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT47 {
			get { return _ChkT47; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT47 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM46 {
			get { return _ChkM46; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM46 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT46 {
			get { return _ChkT46; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT46 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM45 {
			get { return _ChkM45; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM45 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT45 {
			get { return _ChkT45; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT45 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM44 {
			get { return _ChkM44; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM44 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT44 {
			get { return _ChkT44; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT44 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM43 {
			get { return _ChkM43; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM43 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT43 {
			get { return _ChkT43; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT43 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM42 {
			get { return _ChkM42; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM42 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT42 {
			get { return _ChkT42; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT42 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM80 {
			get { return _ChkM80; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM80 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT80 {
			get { return _ChkT80; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT80 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM79 {
			get { return _ChkM79; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM79 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT79 {
			get { return _ChkT79; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT79 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM78 {
			get { return _ChkM78; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM78 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT78 {
			get { return _ChkT78; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT78 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM77 {
			get { return _ChkM77; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM77 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT77 {
			get { return _ChkT77; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT77 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM76 {
			get { return _ChkM76; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM76 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT76 {
			get { return _ChkT76; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT76 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM75 {
			get { return _ChkM75; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM75 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT75 {
			get { return _ChkT75; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT75 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM74 {
			get { return _ChkM74; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM74 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT74 {
			get { return _ChkT74; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT74 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM73 {
			get { return _ChkM73; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM73 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT73 {
			get { return _ChkT73; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT73 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkM72 {
			get { return _ChkM72; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM72 = value;
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox ChkT72 {
			get { return _ChkT72; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT72 = value;
			}
		}
	}
}

#pragma warning restore 1591
