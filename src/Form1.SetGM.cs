/*
 * Records the current mode in the form's GM field and switches the form's help keyword to the help
 * page anchor for that mode, so context help follows whichever mode is active.
 */
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using System.Collections.Generic;	//汎用コレクションを使用するのに必要な参照

namespace QuaveLio
{
	/// <summary>
	/// CrossLine地図印刷プログラム
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{

		void SetGM( GMode gmo ) {
			// GM is assigned before the switch, so the field holds the new mode even when no
			// keyword change follows.
			GM = gmo;
			switch ( GM ) {
			case GMode.Nashi:
				helpProvider1.SetHelpKeyword(this, "view.html#ViewTop"); break;
			case GMode.File:
				helpProvider1.SetHelpKeyword(this, "file.html#FileTop"); break;
			case GMode.Zahyou:
				helpProvider1.SetHelpKeyword(this, "zahyou.html#ZahyouTop"); break;
			case GMode.Shakudo:
				helpProvider1.SetHelpKeyword(this, "shakudo.html#ShakudoTop"); break;
			case GMode.Hyouji:
				helpProvider1.SetHelpKeyword(this, "hyouji.html#HyoujiTop"); break;
			case GMode.Gazou:
				helpProvider1.SetHelpKeyword(this, "gazou.html#GazouTop"); break;
			case GMode.Kigou:
				helpProvider1.SetHelpKeyword(this, "kigou.html#KigouTop"); break;
			case GMode.Moji:
				helpProvider1.SetHelpKeyword(this, "moji.html#MojiTop"); break;
			case GMode.Sen:
				helpProvider1.SetHelpKeyword(this, "sen.html#SenTop"); break;
			case GMode.Ten:
				helpProvider1.SetHelpKeyword(this, "ten.html#TenTop"); break;
			case GMode.Insatu:
				helpProvider1.SetHelpKeyword(this, "insatu.html#InsatuTop"); break;
			// Zukei, and any mode not listed here, sets no keyword, so the form keeps the help
			// keyword left by the previous mode.
			case GMode.Zukei:
				break;
			}
		}

	}
}
