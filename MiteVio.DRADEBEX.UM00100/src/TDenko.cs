using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using MiteVio.DRADEBEX;

namespace MiteVio.DRADEBEX.UM00100
{
	/// <summary>
	/// 出力設定クラスです。
	/// </summary>
	public class TDenko
	{
		//------------------------------------------------------------
		//	定数の定義
		//------------------------------------------------------------
		/// <summary>
		/// Server上のPcフォルダに設置するファイル群のフォルダ名　
		/// </summary>
		private const string CS_STR_MANEGMENT_DIRECTORY = "Manegement";

		/// <summary>
		/// 電光掲示板用.iniファイルファイル名
		/// </summary>
		private const string CS_STR_INIFILE_NAME_DENKO = "Denko.ini";

		/// <summary>
		/// Relative to the process's current directory; it is both the initial path of the ini
		/// reader and the fallback chosen by SetPath_DenkoIniFile.
		/// </summary>
		private const string CS_STR_DENKO_LOCAL_DIRECTORY = @".\Settings\Denko.ini";

		/// <summary>
		/// Denko.ini操作用クラス
		/// </summary>
		private ReadWriteIni m_rwiIniFile_Denko = new ReadWriteIni(CS_STR_DENKO_LOCAL_DIRECTORY);

		/// <summary>
		/// DenkoNo picks the display preset in Create; fields that the chosen branch there does not
		/// set keep the constructor's values.
		/// </summary>
		public int		DenkoNo;				// 電光掲示板番号
		public int		DenkoDebug;				// デバッグフラグ
		public string	DenkoComPort;			// ランニングクロック　コムポート
		public string	DenkoSockServer;		// サーバーのIPアドレス
		public int		ShowDNSMember;			// ドメイン名表示フラグ
		public int		DNSToHyphen;			// ドメイン名の"."変換用
		/// <summary>
		/// Each entry is {host, port as text}, one per comma-separated item of the SockServer key,
		/// in file order.
		/// </summary>
		public List<string[]> DenkoIpList = new List<string[]>();	// サーバのIPアドレスとポート番号のリスト
		public string	DenkoName;				// 仕様名称
		public int		DenkoCol;				// 画面の列数
		public int		DenkoRow;				// 画面の行数
		public string	DenkoCharset;			// キャラクタセット
		public int		DenkoFGColor;			// 標準文字色
		public int		DenkoBGColor;			// 標準背景色
		public int		DenkoRowSelect;			// 行分割セレクト
		public int		DenkoCanBG;				// 背景色指定可フラグ
		public int		DenkoCanUL;				// アンダーライン指定可フラグ
		public int		DenkoColorSet;			// 色数
		public int		DenkoSockPort;			// ソケット通信ポート番号
		/// <summary>
		/// Port of the first SockServer entry (7777 when it has no valid port); presets 3 and 4 and
		/// the user spec copy it into DenkoSockPort.
		/// </summary>
		public int		DenkoSockPortFree;		// ソケットの指定されていないデフォルトポート番号
		public int		DenkoZenCol;			// 行分割時の全角英字数
		public int		DenkoZenRow;			// 行分割時の全角英字行数
		public string	DenkoZenCharset;		// 行分割時の全角英字キャラクタセット
		public int		DenkoHanCol;			// 行分割時の半角英字数
		public int		DenkoHanRow;			// 行分割時の半角英字行数
		public string	DenkoHanCharset;		// 行分割時の半角英字キャラクタセット
		public int		DenkoIntervalTime;		// 最新取り出し時間
		public int		DenkoFont;				// 標準のフォント
		public int		DenkoTimer;				// 自動切換え秒数
		/// <summary>
		/// The Vga values come straight from the LAYOUT section; a missing key yields 0.
		/// </summary>
		public int		VgaWidth;				// VGAレイアウトフォーム幅
		public int		VgaHight;				// VGAレイアウトフォーム高さ
		public int		VgaCol;					// VGA列数
		public int		VgaRow;					// VGA行数
		public int		VgaLeft;				// VGA位置横(dot)
		public int		VgaTop;					// VGA位置縦(dot)
		public bool		VgaFullHDPreview;		// 電光掲示板プレビュー表示時にフルHDまで拡大表示する

		/// <summary>色定義</summary>
		private Color[]	Colors = { Color.Black, Color.Maroon, Color.Green, Color.Olive, Color.Navy, Color.Purple, Color.Teal, Color.Silver,
			 Color.Gray, Color.Red, Color.Lime, Color.Yellow, Color.Blue, Color.Fuchsia, Color.Aqua, Color.White,
			 Color.FromArgb( 0xFF, 0xA5, 0 ) };

		/// <summary>色名称定義</summary>
		private string[] ColorsStr = { "黒色", "深紅色", "深緑色", "青豆色", "深青色", "深紫色", "青灰色", "薄灰色", "深灰色",
			 "赤色", "緑色", "黄色", "青色", "紫色", "水色", "白色", "橙色" };

		/// <summary>フォントサイズ定義</summary>
		private string[] FontSizeStr = { "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "72" };
		/// <summary>フォントスタイル定義</summary>
		private string[] FontStyleStr = { "標準", "斜体", "太字", "太字 斜体" };

		/// <summary>フォント定義</summary>
		private string[] FontStr = { "ＭＳ明朝", "ＭＳゴシック", "HG正楷書体", "HG行書体", "HG創英角ポップ体" };

		/// <summary>色取得</summary>
		/// <param name="ANo">ユーザ色番号</param>
		public Color ToColor( int ANo )
		{
			// ANo is the user color number 0–16 in Colors order; anything else throws
			// IndexOutOfRangeException. ToColorNo maps back.
			return Colors[ ANo ];
		}

		/// <summary>色名称取得</summary>
		/// <param name="ANo">ユーザ色番号</param>
		/// <returns>色名称</returns>
		public string ColorNoToStr( int ANo )
		{
			// Uses the same numbering as Colors, so ColorNoToStr(n) names ToColor(n); e.g. 9 gives
			// 赤色 and Color.Red.
			return ColorsStr[ ANo ];
		}

		/// <summary>フォントサイズ取得(文字列表記)</summary>
		/// <param name="ANo">番号の配列番号</param>
		public int ToFontSize( int ANo )
		{
			// Index 0 gives 8 and 15 gives 72; the sizes are stored as text and parsed on each
			// call.
			return int.Parse( FontSizeStr[ ANo ] );
		}

		/// <summary>フォントスタイル取得(文字列表記)</summary>
		/// <param name="ANo">番号の配列番号</param>
		public int ToFontStyle( int ANo )
		{
			// The number follows the style name, not its index, so reordering FontStyleStr keeps
			// each name's number; with the current order the result equals the index for 0–3.
			string str = FontStyleStr[ ANo ];
			if ( str == "標準" ) return 0;
			else if ( str == "斜体" ) return 1;
			else if ( str == "太字" ) return 2;
			else return 3;
		}

		/// <summary>フォント取得(文字列表記)</summary>
		/// <param name="ANo">番号の配列番号</param>
		public int ToFont( int ANo )
		{
			// As in ToFontStyle, the number follows the font name; with the current FontStr order
			// each index 0–4 maps to itself, and no current entry reaches the final else.
			string str = FontStr[ ANo ];
			if ( str == "HG正楷書体" ) return 2;
			else if ( str == "HG行書体" ) return 3;
			else if ( str == "HG創英角ポップ体" ) return 4;
			else if ( str == "ＭＳ明朝" ) return 0;
			else if ( str == "ＭＳゴシック" ) return 1;
			else return 0;
		}

		/// <summary>色文字列から色番号を取得</summary>
		/// <param name="S">色文字列</param>
		/// <returns>色番号</returns>
		public int ToColorNo( string S )
		{
			// Returns the index of the first name equal to S by ordinal comparison; when nothing
			// matches the loop runs out and the result is 17, the length of ColorsStr.
			int ret = 0;
			foreach ( string cn in ColorsStr )
			{
				if ( cn == S ) break;
				ret++;
			}
			return ret;
		}

		/// <summary>色から色番号を取得</summary>
		/// <param name="AColor">色</param>
		/// <returns>色番号</returns>
		public int ToColorNo( Color AColor )
		{
			// System.Drawing's Color equality also compares the known-color and name state. So
			// Color.FromArgb(255, 0, 0) does not match Color.Red here and yields 17, while
			// FromArgb(0xFF, 0xA5, 0) matches the last entry and yields 16.
			int ret = 0;
			foreach ( Color c in Colors )
			{
				if ( c == AColor ) break;
				ret++;
			}
			return ret;
		}

		/// <summary>リッチテキストボックスの内容を、全角文字も掲示板に届く RTF にして取得</summary>
		/// <param name="box">リッチテキストボックス</param>
		/// <returns>RTF（ASCII 以外の文字は \uN? で書く）</returns>
		public static string ToRtf( System.Windows.Forms.RichTextBox box )
		{
			// Mono writes a non-ASCII character of the text as \' and its code in hex (曇 as \'66C7),
			// which a reader takes as one byte and text: each such escape, matched against the next
			// non-ASCII character of the text, and any raw non-ASCII character (a font name) become \uN?.
			string rtf = box.Rtf, text = box.Text;
			StringBuilder sb = new StringBuilder();
			// t walks Text alongside rtf and marks the next non-ASCII character still expected as
			// an escape. It moves past a non-ASCII character only on a match, so escapes must
			// appear in the same order as those characters in Text.
			int t = 0;
			for ( int i = 0; i < rtf.Length; i++ )
			{
				while ( t < text.Length && text[ t ] < 0x80 ) t++;
				// ToString("X") gives uppercase digits and CompareOrdinal is case-sensitive, so an
				// escape in lowercase hex is not recognized; e.g. 曇 (0x66C7) is looked for as
				// \'66C7. Once Text has no non-ASCII left, hex is null and only the other branches
				// run.
				string hex = t < text.Length ? "\\'" + ( ( int )text[ t ] ).ToString( "X" ) : null;
				char c = rtf[ i ];
				// The escape check runs before the generic backslash case, so a matching \'
				// sequence becomes the character itself and i jumps to its last char. Any other
				// backslash pair, such as \\ or \{, is copied whole so its second char is never
				// read as the start of an escape; a lone trailing backslash is appended as a plain
				// char.
				if ( hex != null && string.CompareOrdinal( rtf, i, hex, 0, hex.Length ) == 0 ) { c = text[ t++ ]; i += hex.Length - 1; }
				else if ( c == '\\' && i + 1 < rtf.Length ) { sb.Append( rtf, i++, 2 ); continue; }
				sb.Append( c < 0x80 ? c.ToString() : "\\u" + ( short )c + "?" );
			}
			return sb.ToString();
		}

		/// <summary>コンストラクタ</summary>
		public TDenko()
		{
			//initialization
			DenkoNo = 0;
			DenkoDebug = 0;
			DenkoComPort = string.Empty;
			DenkoSockServer = string.Empty;
			ShowDNSMember = 0;
			DNSToHyphen = 0;
			DenkoName = string.Empty;
			DenkoCol = 0;
			DenkoRow = 0;
			DenkoCharset = string.Empty;
			DenkoFGColor = 0;
			DenkoBGColor = 0;
			DenkoRowSelect = 0;
			DenkoCanBG = 0;
			DenkoCanUL = 0;
			DenkoColorSet = 0;
			DenkoSockPort = 0;
			DenkoZenCol = 0;
			DenkoZenRow = 0;
			DenkoZenCharset = string.Empty;
			DenkoHanCol = 0;
			DenkoHanRow = 0;
			DenkoHanCharset = string.Empty;
			DenkoIntervalTime = 0;
			DenkoFont = 0;
			DenkoTimer = 0;

			//Denko.iniファイルのパス設定を行う
			this.SetPath_DenkoIniFile();

			//Denko.iniファイルを解析する
			Create();
		}

		/// <summary>
		/// 電光掲示板の設定ファイルの参照先パスの設定を行います。
		///	 1. サーバの共有パスに存在するかどうか
		///	 2. 指定したファイルが存在するかどうか
		///	 上記の順で、設定ファイル中にパス及びファイルの存在をチェックする
		///	 問題ない場合は、サーバ上の設定ファイルを参照する。
		///	 それ以外の場合は、ローカルディレクトリ中の設定ファイルを参照する。
		/// </summary>
		private void SetPath_DenkoIniFile()
		{
			// Starts from the local file and switches only when both the per-host folder on the
			// share and the Denko.ini inside it exist; e.g. server SRV and host PC01 give
			// \\SRV\Manegement\PC01\Denko.ini.
			string result_path = CS_STR_DENKO_LOCAL_DIRECTORY;
			if (!string.IsNullOrEmpty(CoreGadgets.PrimaryGears.NansServerIPAddr))
			{
				string con_path = System.IO.Path.Combine(CoreGadgets.PrimaryGears.NansServerIPAddr, CS_STR_MANEGMENT_DIRECTORY);

				// The UNC prefix is added after combining so Path.Combine only sees relative
				// parts; the folder has the form \\server\Manegement\host.
				con_path = @"\\" + System.IO.Path.Combine(con_path, CoreGadgets.PrimaryGears.HostName);

				if ((System.IO.Directory.Exists(con_path)) &&
					(System.IO.File.Exists(System.IO.Path.Combine(con_path, CS_STR_INIFILE_NAME_DENKO))))
				{
					result_path = System.IO.Path.Combine(con_path, CS_STR_INIFILE_NAME_DENKO);
				}
			}
			// Replaces the instance made by the field initializer, so every later read and write
			// in Create, ReadSelLayout and WriteSelLayout goes to the path chosen here.
			this.m_rwiIniFile_Denko = null;
			// Backslashes become the platform separator; on Windows this leaves the path
			// unchanged.
			this.m_rwiIniFile_Denko = new ReadWriteIni(result_path.Replace('\\', System.IO.Path.DirectorySeparatorChar));
		}

		/// <summary>
		/// Denko.iniファイルからデータの読み込みを行います。
		/// </summary>
		public void Create()
		{
			// Missing keys read as 0 through ReadIniInt's default, so an absent DenkoNo falls to
			// the user-spec branch at the end.
			DenkoNo = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "Denko","DenkoNo" ) );
			DenkoDebug = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "Denko","Debug" ) );
			DenkoComPort = m_rwiIniFile_Denko.ReadIniStr( "Denko","ComPort" );
			string sockServer = m_rwiIniFile_Denko.ReadIniStr( "Denko","SockServer" );
			// Empty items between commas are dropped; an empty or missing SockServer leaves
			// DenkoIpList empty, DenkoSockServer empty and DenkoSockPortFree at 0.
			string[] sarr = sockServer.Split( new char[]{ ',' }, StringSplitOptions.RemoveEmptyEntries );
			foreach ( string s in sarr )
			{
				string ipS;
				int port;
				// The host is everything before the first colon; e.g. "hostA:8000,hostB" yields
				// {hostA, 8000} and {hostB, 7777}.
				ipS = s.Split( new char[]{ ':' }, 2 )[ 0 ];
				try
				{
					// With no colon the [1] index throws, and with non-numeric text Convert
					// throws; either way the catch falls back to 7777.
					port = System.Convert.ToInt32( s.Split( new string[]{ ":" }, StringSplitOptions.None )[ 1 ] );
				}
				catch
				{
					port = 7777;
				}
				string[] sa = { ipS, System.Convert.ToString( port ) };
				DenkoIpList.Add( sa );
				// Only the first entry sets the default server and port. DenkoIpList is not
				// cleared here, so a repeated Create keeps the first server and appends the
				// entries again.
				if ( DenkoSockServer == string.Empty )
				{
					DenkoSockServer = ipS;
					DenkoSockPortFree = port;
				}
			}
			ShowDNSMember = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "Denko","ShowDNSMember" ) );
			DNSToHyphen = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "Denko","DNSToHyphen" ) );
			DenkoIntervalTime = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "Denko","IntervalTime" ) );
			DenkoFont = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "Denko","Font" ) );
			DenkoTimer = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "Denko","Timer" ) );
			VgaWidth = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","WIDTH" ) );
			VgaHight = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","HIGHT" ) );
			VgaCol = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","COL" ) );
			VgaRow = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","ROW" ) );
			VgaLeft = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","LEFT" ) );
			VgaTop = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","TOP" ) );
			VgaFullHDPreview = false;
			// Any positive flag value turns the full-HD preview on; 0 or a missing key leaves it
			// off.
			if ( int.Parse( m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","FullHDPreviewFlag" ) ) > 0 ) VgaFullHDPreview = true;
			// A missing or zero Timer becomes 5 seconds.
			if ( DenkoTimer == 0 ) DenkoTimer = 5;

			// j, k, z and i are one-character strings decoded from single bytes with the Shift-JIS
			// code page; j and k serve as the charset codes of the two split-row presets below.
			byte[] baa = { 17 };
			string j = System.Text.Encoding.GetEncoding( "shift-jis" ).GetString( baa, 0, baa.Length );
			baa[ 0 ] = 19;
			string k = System.Text.Encoding.GetEncoding( "shift-jis" ).GetString( baa, 0, baa.Length );
			baa[ 0 ] = 70;
			string z = System.Text.Encoding.GetEncoding( "shift-jis" ).GetString( baa, 0, baa.Length );
			baa[ 0 ] = 56;
			string i = System.Text.Encoding.GetEncoding( "shift-jis" ).GetString( baa, 0, baa.Length );

			// Presets 1–18 set the layout values from fixed constants and ignore the LAYOUT keys
			// read by the final branch. Only presets 8 and 9 set the Zen/Han split-row fields, and
			// only 3 and 4 take their socket port from DenkoSockPortFree.
			if ( DenkoNo == 1 )								// 浜山仕様 2×10文字,半角JIS,７セグ
			{
				DenkoName = "浜山仕様";
				DenkoCol = 28;
				DenkoRow = 6;
				DenkoCharset = "2";
				DenkoFGColor = 10;
				DenkoBGColor = 0;
				DenkoRowSelect = 1;
				DenkoCanBG = 0;
				DenkoCanUL = 0;
				DenkoColorSet = 3;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 2 )						// 熊谷仕様 13×20文字,半角NEC,８セグ
			{
				DenkoName = "熊谷仕様";
				DenkoCol = 26;
				DenkoRow = 6;
				DenkoCharset = "0";
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 1;
				DenkoCanBG = 1;
				DenkoCanUL = 1;
				DenkoColorSet = 16;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 3 )						// 三重仕様 12×4160文字
			{
				DenkoName = "三重仕様";
				DenkoCol = 49;
				DenkoRow = 14;
				DenkoCharset = "";
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 0;
				DenkoCanBG = 1;
				DenkoCanUL = 1;
				DenkoColorSet = 16;
				DenkoSockPort = DenkoSockPortFree;
			}
			else if ( DenkoNo == 4 )						// 大分仕様 9×3 96文字
			{
				DenkoName = "大分仕様";
				DenkoCol = 49;
				DenkoRow = 11;
				DenkoCharset = "";
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 0;
				DenkoCanBG = 1;
				DenkoCanUL = 1;
				DenkoColorSet = 16;
				DenkoSockPort = DenkoSockPortFree;
			}
			else if ( DenkoNo == 5 )						// 浜山カナ仕様　9×3 32文字
			{
				DenkoName = "浜山カナ仕様";
				DenkoCol = 36;
				DenkoRow = 11;
				DenkoCharset = "1";
				DenkoFGColor = 10;
				DenkoBGColor = 0;
				DenkoRowSelect = 1;
				DenkoCanBG = 0;
				DenkoCanUL = 0;
				DenkoColorSet = 3;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 6 )						// 笠松仕様 2×10文字,半角JIS,７セグ
			{
				DenkoName = "笠松仕様";
				DenkoCol = 28;
				DenkoRow = 6;
				DenkoCharset = "2";
				DenkoFGColor = 10;
				DenkoBGColor = 0;
				DenkoRowSelect = 1;
				DenkoCanBG = 0;
				DenkoCanUL = 0;
				DenkoColorSet = 3;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 7 )						// 笠松カナ仕様　9×3 32文字
			{
				DenkoName = "笠松カナ仕様";
				DenkoCol = 36;
				DenkoRow = 11;
				DenkoCharset = "1";
				DenkoFGColor = 10;
				DenkoBGColor = 0;
				DenkoRowSelect = 1;
				DenkoCanBG = 0;
				DenkoCanUL = 0;
				DenkoColorSet = 3;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 8 )						// 草薙仕様 16×5(4×5+3×5) 32文字,JIS
			{
				// Split-row layout: DenkoCharset and DenkoHanCharset take j and DenkoZenCharset
				// takes k, with 24×5 full-width and 32×10 half-width cells.
				DenkoName = "草薙仕様";
				DenkoCol = 32;
				DenkoRow = 10;
				DenkoCharset = j;
				DenkoZenCol = 24;
				DenkoZenRow = 5;
				DenkoZenCharset = k;
				DenkoHanCol = 32;
				DenkoHanRow = 10;
				DenkoHanCharset = j;
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 1;
				DenkoCanBG = 0;
				DenkoCanUL = 0;
				DenkoColorSet = 1;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 9 )						// 愛鷹仕様 16×5(4×5+3×5) 32文字,JIS
			{
				DenkoName = "愛鷹仕様";
				DenkoCol = 32;
				DenkoRow = 10;
				DenkoCharset = j;
				DenkoZenCol = 24;
				DenkoZenRow = 5;
				DenkoZenCharset = k;
				DenkoHanCol = 32;
				DenkoHanRow = 10;
				DenkoHanCharset = j;
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 1;
				DenkoCanBG = 0;
				DenkoCanUL = 0;
				DenkoColorSet = 1;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 10 )						// 宮城仕様 96文字,漢字
			{
				DenkoName = "宮城仕様";
				DenkoCol = 48;
				DenkoRow = 11;
				DenkoCharset = "Z";
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 0;
				DenkoCanBG = 1;
				DenkoCanUL = 0;
				DenkoColorSet = 16;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 11 )						// 広島仕様 1×6文字,漢字,７セグ
			{
				DenkoName = "広島仕様";
				DenkoCol = 14;
				DenkoRow = 6;
				DenkoCharset = "Z";
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 1;
				DenkoCanBG = 0;
				DenkoCanUL = 0;
				DenkoColorSet = 1;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 12 )						// 広島カナ仕様 24×3 37文字
			{
				DenkoName = "広島カナ仕様";
				DenkoCol = 37;
				DenkoRow = 12;
				DenkoCharset = "H";
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 1;
				DenkoCanBG = 0;
				DenkoCanUL = 0;
				DenkoColorSet = 1;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 13 )						// 小瀬仕様 24×3 108文字
			{
				DenkoName = "小瀬仕様";
				DenkoCol = 27;
				DenkoRow = 12;
				DenkoCharset = "1";
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 0;
				DenkoCanBG = 1;
				DenkoCanUL = 1;
				DenkoColorSet = 16;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 14 )						// 小瀬カナ仕様 48×3 108文字
			{
				DenkoName = "小瀬カナ仕様";
				DenkoCol = 54;
				DenkoRow = 12;
				DenkoCharset = "1";
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 0;
				DenkoCanBG = 1;
				DenkoCanUL = 1;
				DenkoColorSet = 16;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 15 )						// 熊谷仕様 32×7文字
			{
				DenkoName = "熊谷7行仕様";
				DenkoCol = 32;
				DenkoRow = 7;
				DenkoCharset = "7";
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 1;
				DenkoCanBG = 1;
				DenkoCanUL = 1;
				DenkoColorSet = 16;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 16 )						// 広島ビッグアーチ仕様 1×12文字,漢字,７セグ
			{
				DenkoName = "広島ビッグアーチ仕様";
				DenkoCol = 50;
				DenkoRow = 10;
				DenkoCharset = "H";
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 1;
				DenkoCanBG = 0;
				DenkoCanUL = 0;
				DenkoColorSet = 1;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 17 )						// 布施仕様 96文字 11行
			{
				DenkoName = "布施仕様";
				DenkoCol = 48;
				DenkoRow = 11;
				DenkoCharset = "H";
				DenkoFGColor = 15;
				DenkoBGColor = 0;
				DenkoRowSelect = 0;
				DenkoCanBG = 1;
				DenkoCanUL = 0;
				DenkoColorSet = 16;
				DenkoSockPort = 0;
			}
			else if ( DenkoNo == 18 )						// 布勢カナ仕様 50文字 11行
			{
				DenkoName = "布勢カナ仕様";
				DenkoCol = 25;
				DenkoRow = 11;
				DenkoCharset = "H";
				DenkoFGColor = 12;
				DenkoBGColor = 15;
				DenkoRowSelect = 1;
				DenkoCanBG = 1;
				DenkoCanUL = 0;
				DenkoColorSet = 16;
				DenkoSockPort = 0;
			}
			else											// ユーザ仕様
			{
				// Any DenkoNo outside 1–18, including 0 from a missing key, reads each value from
				// LAYOUT with the given default. The socket port defaults to DenkoSockPortFree, so
				// a missing SOCKPORT reuses the first SockServer port.
				DenkoName = "";
				// Here COL and ROW default to 80 and 15, while VgaCol and VgaRow above read the
				// same keys with 0 for missing.
				DenkoCol = m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","COL",80 );
				DenkoRow = m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","ROW",15 );
				DenkoFGColor = m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","FGCOLOR",15 );
				DenkoBGColor = m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","BGCOLOR",0 );
				DenkoRowSelect = m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","ROWSELECT",0 );
				DenkoCanBG = m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","CANBG",1 );
				DenkoCanUL = m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","CANUL",1 );
				DenkoColorSet = m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","COLORSET",16 );
				DenkoSockPort = m_rwiIniFile_Denko.ReadIniInt( "LAYOUT","SOCKPORT",DenkoSockPortFree );
				DenkoCharset = "";
			}
		}

		/// <summary>フォーム初期設定で取得したレイアウトを読み込む</summary>
		/// <param name="ANo">記録行の種別番号</param>
		public int ReadSelLayout( int ANo )
		{
			// ANo 1–18 selects one SelLayout key; any other value returns 0 without reading the
			// file, and a missing key also gives 0.
			int ret = 0;
			switch ( ANo )
			{
			case 1:	// トラックスタート表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","TrackStart" ) );
				break;
			case 2:	// トラックリザルト表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","TrackResult" ) );
				break;
			case 3:	// トラックプラス表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","TrackPlus" ) );
				break;
			case 4:	// トラック着順表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","TrackOrder" ) );
				break;
			case 5:	// 混トラックスタート表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","TrackMixStart" ) );
				break;
			case 6:	// 混トラックリザルト表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","TrackMixResult" ) );
				break;
			case 7:	// フィールドスタート表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","FieldStart" ) );
				break;
			case 8:	// フィールドリザルト表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","FieldResult" ) );
				break;
			case 9:	// フィールドベストエイト表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","FieldBest8" ) );
				break;
			case 10:	// フィールド決定表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","FieldKettei" ) );
				break;
			case 11:	// 混フィールドスタート表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","FieldMixStart" ) );
				break;
			case 12:	// 混フィールドリザルト表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","FieldMixResult" ) );
				break;
			case 13:	// 構成表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","Konsei" ) );
				break;
			case 14:	// 大会名・大会日表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","Taiko1" ) );
				break;
			case 15:	// 団体名・競技会名表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","Taiko2" ) );
				break;
			case 16:	// 状態表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","Condition" ) );
				break;
			case 17:	// 競技会名表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","Kyogi" ) );
				break;
			case 18:	// 月割表示
				ret = int.Parse( m_rwiIniFile_Denko.ReadIniInt( "SelLayout","Gassan" ) );
				break;
			}
			return ret;
		}

		/// <summary>選択されたレイアウトを書き込む</summary>
		/// <param name="ANo">記録行の種別番号</param>
		/// <param name="nValue">レイアウト番号</param>
		public void WriteSelLayout( int ANo, int nValue )
		{
			// Uses the same ANo-to-key table as ReadSelLayout, so a value written for n is read
			// back by ReadSelLayout(n); numbers outside 1–18 write nothing.
			string s = nValue.ToString();
			switch ( ANo )
			{
			case 1:	// トラックスタート表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","TrackStart",s );
				break;
			case 2:	// トラックリザルト表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","TrackResult",s );
				break;
			case 3:	// トラックプラス表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","TrackPlus",s );
				break;
			case 4:	// トラック着順表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","TrackOrder",s );
				break;
			case 5:	// 混トラックスタート表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","TrackMixStart",s );
				break;
			case 6:	// 混トラックリザルト表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","TrackMixResult",s );
				break;
			case 7:	// フィールドスタート表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","FieldStart",s );
				break;
			case 8:	// フィールドリザルト表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","FieldResult",s );
				break;
			case 9:	// フィールドベストエイト表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","FieldBest8",s );
				break;
			case 10:	// フィールド決定表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","FieldKettei",s );
				break;
			case 11:	// 混フィールドスタート表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","FieldMixStart",s );
				break;
			case 12:	// 混フィールドリザルト表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","FieldMixResult",s );
				break;
			case 13:	// 構成表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","Konsei",s );
				break;
			case 14:	// 大会名・大会日表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","Taiko1",s );
				break;
			case 15:	// 団体名・競技会名表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","Taiko2",s );
				break;
			case 16:	// 状態表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","Condition",s );
				break;
			case 17:	// 競技会名表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","Kyogi",s );
				break;
			case 18:	// 月割表示
				m_rwiIniFile_Denko.WriteIni( "SelLayout","Gassan",s );
				break;
			}
		}
	}

	/// <summary>
	/// 電光掲示板のレイアウト名情報クラスです。
	/// </summary>
	public class TtblLayoutName
	{
		/// <summary>電光掲示板仕様番号</summary>
		public int DENKONO;

		/// <summary>記録のリスト</summary>
		public List<TLayoutName> Items = new List<TLayoutName>();

		/// <summary>コンストラクタ</summary>
		public TtblLayoutName()
		{
			// Set DENKONO before GetLayoutName, which passes it as the query's only parameter.
			DENKONO = 0;
		}

		/// <summary>記録のリストに項目を追加する</summary>
		/// <param name="ta">追加する項目</param>
		/// <returns>項目数</returns>
		public int Add( TLayoutName ta )
		{
			Items.Add( ta );
			// Returns the count after adding, so the new item's index is the result minus 1.
			return Items.Count;
		}

		/// <summary>記録のリストから項目を取り出す</summary>
		/// <param name="n">取り出す順番項目</param>
		/// <returns>項目</returns>
		public TLayoutName Get( int n )
		{
			return Items[ n ];
		}

		/// <summary>記録のリストに項目を挿入する</summary>
		/// <param name="n">挿入する位置番号</param>
		/// <param name="ta">挿入する項目</param>
		public void Put( int n, TLayoutName ta )
		{
			// Insert shifts the item at n and later ones up by one; n may equal Count to append,
			// and anything beyond throws ArgumentOutOfRangeException.
			Items.Insert( n, ta );
		}

		#region GetLayoutName  レイアウトに記録行の名称を取得する
		/// <summary>レイアウトに記録行の名称を取得する</summary>
		public void GetLayoutName()
		{
			// Clearing first makes the list mirror the query result for DENKONO instead of
			// accumulating across calls.
			Items.Clear();

			//----- パラメータ設定
			var prms = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1301Parameters();

			prms.DENKONO = this.DENKONO;

			// ＳＱＬ発行
			var resList = CoreGadgets.DataAccess.Layout.ExecuteSQL_SEL1301( prms );

			// Each result row becomes a new TLayoutName with its nine columns copied one to one,
			// in the order the query returns them.
			foreach ( CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1301Unit res in ( IEnumerable<CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1301Unit> )resList )
			{
				TLayoutName temp = new TLayoutName();
				temp.SYUBETUNO = res.SYUBETUNO;
				temp.LAYOUTNO = res.LAYOUTNO;
				temp.LAYOUTMEI = res.LAYOUTMEI;
				temp.HEADCNT = res.HEADCNT;
				temp.RECCNT = res.RECCNT;
				temp.ULFLG = res.ULFLG;
				temp.ULCOLOR = res.ULCOLOR;
				temp.MULTILINE = res.MULTILINE;
				temp.BGCOLOR = res.BGCOLOR;
				Items.Add( temp );
			}

		}
		#endregion

		#region DeleteLayoutName  全部のレイアウトの記録行の名称を削除
		/// <summary>全部のレイアウトの記録行の名称を削除</summary>
		private void DeleteLayoutName()
		{
			// The call passes no parameters, not even DENKONO.
			CoreGadgets.DataAccess.Layout.ExecuteSQL_DEL1302();
		}
		#endregion


	}

	/// <summary>
	/// Denko.ini操作用クラスです。
	/// </summary>
	public class ReadWriteIni //////////Denko.iniファイル操作用/////
	{
		/// <summary>ファイルパスを格納する変数</summary>
		private string path;
		
		/// <summary>
		/// WritePrivateProfileString
		/// </summary>
		/// <param name="lpAppName"></param>
		/// <param name="lpKeyName"></param>
		/// <param name="lpString"></param>
		/// <param name="lpFileName"></param>
		/// <returns></returns>
		[System.Runtime.InteropServices.DllImport( "KERNEL32.DLL" )]
		private static extern uint WritePrivateProfileString( string lpAppName, string lpKeyName, string lpString, string lpFileName );

		/// <summary>
		/// GetPrivateProfileString
		/// </summary>
		/// <param name="lpAppName"></param>
		/// <param name="lpKeyName"></param>
		/// <param name="lpDefault"></param>
		/// <param name="lpReturnedString"></param>
		/// <param name="nSize"></param>
		/// <param name="lpFileName"></param>
		/// <returns></returns>
		[System.Runtime.InteropServices.DllImport( "KERNEL32.DLL" )]
		private static extern uint GetPrivateProfileString( string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, uint nSize, string lpFileName );

		/// <summary>
		/// GetPrivateProfileInt
		/// </summary>
		/// <param name="lpAppName"></param>
		/// <param name="lpKeyName"></param>
		/// <param name="nDefault"></param>
		/// <param name="lpFileName"></param>
		/// <returns></returns>
		[System.Runtime.InteropServices.DllImport( "KERNEL32.DLL" )]
		private static extern uint GetPrivateProfileInt( string lpAppName, string lpKeyName, int nDefault, string lpFileName );

		/// <summary>
		/// GetPrivateProfileStringByByteArray
		/// <remarks>区切り文字を含む結果を取得するため、byte配列で対応</remarks>
		/// </summary>
		/// <param name="lpAppName"></param>
		/// <param name="lpKeyName"></param>
		/// <param name="lpDefault"></param>
		/// <param name="lpReturnedString"></param>
		/// <param name="nSize"></param>
		/// <param name="lpFileName"></param>
		/// <returns></returns>
		[System.Runtime.InteropServices.DllImport( "KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA" )]
		private static extern uint GetPrivateProfileStringByByteArray( string lpAppName, string lpKeyName, string lpDefault, byte[] lpReturnedString, uint nSize, string lpFileName );

		/// <summary>
		/// Denko.ini操作用クラスのコンストラクタ
		/// </summary>
		/// <param name="path">ファイルパス</param>
		public ReadWriteIni( string path )
		{
			// Only the path is stored; nothing is opened or checked here, so a missing file shows
			// up only as defaults on read.
			this.path = path;
		}

		/// <summary>
		/// ファイル書込みメソッド
		/// </summary>
		/// <param name="section">セクション名</param>
		/// <param name="key">キー名</param>
		/// <param name="val">書き込む値</param>
		public void WriteIni( string section, string key, string val )
		{
			// WritePrivateProfileString creates the section, key or file as needed.
			WritePrivateProfileString( section, key, val, this.path );
		}

		/// <summary>
		/// ファイル読込みメソッド(文字列)
		/// </summary>
		/// <param name="section">セクション名</param>
		/// <param name="key">キー名</param>
		/// <returns>文字列型</returns>
		public string ReadIniStr( string section, string key )
		{
			// Values longer than the 10240-char buffer are cut short by the API; a missing key
			// yields an empty string because the default passed is null.
			System.Text.StringBuilder temp = new System.Text.StringBuilder( 10240 );
			GetPrivateProfileString( section, key, null, temp, ( uint )temp.Capacity, path );
			return temp.ToString();
		}

		/// <summary>
		/// ファイル読込みメソッド(数値)
		/// </summary>
		/// <param name="section">セクション名</param>
		/// <param name="key">キー名</param>
		/// <returns>数値の文字列</returns>
		public string ReadIniInt( string section, string key )
		{
			// Missing or non-numeric values give the default 0; the number is returned as text,
			// which callers int.Parse back.
			uint result = GetPrivateProfileInt( section, key, 0, path );
			return System.Convert.ToString( result );
		}

		/// <summary>
		/// ファイル読込みメソッド(数値)、値が無かったらdefで指定された値を返す
		/// </summary>
		/// <param name="section">セクション名</param>
		/// <param name="key">キー名</param>
		/// <param name="_def">デフォルト</param>
		/// <returns>int型</returns>
		public int ReadIniInt( string section, string key, int _def )
		{
			// Same lookup but with the caller's default and an int result; e.g. a missing LAYOUT
			// COL with default 80 returns 80.
			uint result = GetPrivateProfileInt( section, key, _def, path );
			return ( int )result;
		}

		/// <summary>
		/// 指定されたSection配下のキー名を取得
		/// </summary>
		/// <param name="section">セクション名</param>
		/// <returns>キー名配列</returns>
		public string[] GetKeyNameArray( string section )
		{
			byte[] by = new byte[ 1 * 1024 ];
			// With a null key the API fills the buffer with the section's key names, each ending
			// in NUL, plus a closing NUL; r excludes that closing NUL.
			uint r = GetPrivateProfileStringByByteArray( section, null, "NULL", by, ( uint )by.Length, path );
			// Dropping one more char removes the NUL after the last name so Split leaves no empty
			// tail; e.g. keys A and B fill "A\0B\0\0", r is 4, and the result is {A, B}. When r is
			// 0 the count becomes -1 and GetString throws ArgumentOutOfRangeException.
			string keyNameTags = System.Text.Encoding.Default.GetString( by, 0, ( int )r - 1 );
			return keyNameTags.Split( '\0' ); // 区切り文字で区切って取得
		}

		/// <summary>
		/// iniファイルからすべてのSection名を取得
		/// </summary>
		/// <returns>Section名配列</returns>
		public string[] AllGetSectionNameArray()
		{
			byte[] by = new byte[ 1 * 1024 ];
			// With both names null the API lists every section name in the same NUL-separated
			// form, trimmed the same way below; 1024 bytes bound the whole list.
			uint r = GetPrivateProfileStringByByteArray( null, null, "default", by, ( uint )by.Length, path );
			string sections = System.Text.Encoding.Default.GetString( by, 0, ( int )r - 1 );
			return sections.Split( '\0' ); // 区切り文字で区切って取得
		}

		/// <summary>
		/// iniファイル指定キー削除メソッド
		/// </summary>
		/// <param name="section">セクション名</param>
		/// <param name="key">キー名</param>
		public void DeleteData( string section, string key )
		{
			// A null value makes WritePrivateProfileString remove the key.
			WritePrivateProfileString( section, key, null, path );
		}

		/// <summary>
		/// iniファイル指定Section削除メソッド
		/// </summary>
		/// <param name="section">セクション名</param>
		public void DeleteData( string section )
		{
			// A null key removes the whole section with all its keys.
			WritePrivateProfileString( section, null, null, path );
		}

	};
};
