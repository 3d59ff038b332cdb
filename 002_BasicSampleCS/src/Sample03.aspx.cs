/*
 * Builds a six-column, twenty-record spread entirely in code on every request. Page_Load clears
 * the control, recreates its table, and then sets the column width, header captions and colours,
 * the record row's colours, the per-column cell types and the combo box list. Per-record values
 * are filled in only on the first request; on postbacks it copies the submitted values back into
 * the collections instead. The layout is rebuilt before that copy each time, so the posted data is
 * applied to a freshly created table of the same shape.
 */
namespace BasicSample_CS
{
	using System;
	using System.Drawing;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// Sample03 の概要の説明です。
	/// </summary>
	public class Sample03 : System.Web.UI.Page
	{
		//宣言
		protected System.Web.UI.WebControls.Label Label1;
		protected FFC.GKit.Web.Spreadsheet.GKitSpread GKitSpread1;
		protected System.Web.UI.WebControls.Button Button1;

		/// <summary>
		/// All layout statements sit outside the IsPostBack test, so changing a caption, colour or
		/// type here takes effect on postbacks too.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			//配置列なし
			//列幅　指定なし
			//列数　６
			//行数　２０
			GKitSpread1.Clear();

			// The last two arguments match the six columns and twenty records named in the
			// comments above and in RecordCount below.
			GKitSpread1.CreateTableParts(1,1,6,20);
			// Must agree with the twenty records created above and with the Items indexes 0 to 19
			// used in the first-request branch.
			GKitSpread1.RecordCount = 20;
			// new Unit(40) gives the first column a 40-pixel width; that column holds only the
			// two-digit record number.
			GKitSpread1.Columns[0].Width = new Unit(40);

			//ヘッダー行の設定
			GKitSpread1.Header.Rows[0].BackColor = Color.DarkBlue;
			GKitSpread1.Header.Rows[0].ForeColor = Color.LightGreen;
			GKitSpread1.Header.Rows[0].HorizontalAlign = HorizontalAlign.Center;

			// Header captions at indexes 0 to 5 line up with the six cell types and data columns
			// set below.
			GKitSpread1.Header.Rows[0].Cells[0].Text = "番号";	
			GKitSpread1.Header.Rows[0].Cells[1].Text = "名前";	
			GKitSpread1.Header.Rows[0].Cells[2].Text = "趣味";
			GKitSpread1.Header.Rows[0].Cells[3].Text = "住所";	
			GKitSpread1.Header.Rows[0].Cells[4].Text = "血液型";	
			GKitSpread1.Header.Rows[0].Cells[5].Text = "自動車免許";

			//レコード行の設定
			GKitSpread1.Record.Rows[0].BackColor = Color.Snow;
			// Column 0 gets its own background and foreground colours, set on the cell in addition
			// to the row-wide colours.
			GKitSpread1.Record.Rows[0].Cells[0].BackColor = Color.Navy;
			GKitSpread1.Record.Rows[0].ForeColor = Color.Brown;
			GKitSpread1.Record.Rows[0].Cells[0].ForeColor = Color.LightGreen;		

			//部分ごとのセルタイプの設定
			GKitSpread1.Record.Rows[0].Cells[0].Type = FFC.GKit.Web.Spreadsheet.CellType.CellText;
			// Each type matches the value set for that column below: CellText and CellTextBox
			// columns get Text, the CellComboBox column gets Select, and the CellCheckBox column
			// gets Check.
			GKitSpread1.Record.Rows[0].Cells[1].Type = FFC.GKit.Web.Spreadsheet.CellType.CellTextBox;
			GKitSpread1.Record.Rows[0].Cells[2].Type = FFC.GKit.Web.Spreadsheet.CellType.CellTextBox;
			GKitSpread1.Record.Rows[0].Cells[3].Type = FFC.GKit.Web.Spreadsheet.CellType.CellTextBox;
			GKitSpread1.Record.Rows[0].Cells[4].Type = FFC.GKit.Web.Spreadsheet.CellType.CellComboBox;
			GKitSpread1.Record.Rows[0].Cells[5].Type = FFC.GKit.Web.Spreadsheet.CellType.CellCheckBox;

			//各列ごとのレコードの初期設定
			GKitSpread1.Record.Rows[0].Cells[4].ListItems =new string[4]{"A型","B型","O型","AB型"};
			// This Text is set on the cell itself rather than on its Items, and outside the
			// IsPostBack test, so it is reapplied to the checkbox column on every request.
			GKitSpread1.Record.Rows[0].Cells[5].Text = "取得済み";

			//初期表示時だけの、行ごとの設定
			//イベント送信時には実行されない
			if(!IsPostBack)
			{
				// Record numbers are two-digit strings, so record index 0 shows 01 and index 19
				// shows 20.
				GKitSpread1.Record.Rows[0].Cells[0].Items[0].Text = "01";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[1].Text = "02";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[2].Text = "03";
				GKitSpread1.Record.Rows[0].Cells[0].Items[3].Text = "04";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[4].Text = "05";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[5].Text = "06";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[6].Text = "07";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[7].Text = "08";
				GKitSpread1.Record.Rows[0].Cells[0].Items[8].Text = "09";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[9].Text = "10";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[10].Text = "11";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[11].Text = "12";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[12].Text = "13";
				GKitSpread1.Record.Rows[0].Cells[0].Items[13].Text = "14";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[14].Text = "15";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[15].Text = "16";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[16].Text = "17";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[17].Text = "18";
				GKitSpread1.Record.Rows[0].Cells[0].Items[18].Text = "19";	
				GKitSpread1.Record.Rows[0].Cells[0].Items[19].Text = "20";

				// Columns 1 to 5 get values only for records 0 to 9; records 10 to 19 receive just
				// their number in column 0.
				GKitSpread1.Record.Rows[0].Cells[1].Items[0].Text = "田村 健一";
				GKitSpread1.Record.Rows[0].Cells[1].Items[1].Text = "森本 由美";
				GKitSpread1.Record.Rows[0].Cells[1].Items[2].Text = "石原 翔太";
				GKitSpread1.Record.Rows[0].Cells[1].Items[3].Text = "松井 美咲";
				GKitSpread1.Record.Rows[0].Cells[1].Items[4].Text = "藤原 誠";
				GKitSpread1.Record.Rows[0].Cells[1].Items[5].Text = "高橋 直子";
				GKitSpread1.Record.Rows[0].Cells[1].Items[6].Text = "北村 恵子";
				GKitSpread1.Record.Rows[0].Cells[1].Items[7].Text = "西田 真理";
				GKitSpread1.Record.Rows[0].Cells[1].Items[8].Text = "原田 香織";
				GKitSpread1.Record.Rows[0].Cells[1].Items[9].Text = "上野 大輔";

				GKitSpread1.Record.Rows[0].Cells[2].Items[0].Text = "野球";	
				GKitSpread1.Record.Rows[0].Cells[2].Items[1].Text = "音楽鑑賞";	
				GKitSpread1.Record.Rows[0].Cells[2].Items[2].Text = "ゴルフ";
				GKitSpread1.Record.Rows[0].Cells[2].Items[3].Text = "バレーボール";	
				GKitSpread1.Record.Rows[0].Cells[2].Items[4].Text = "読書";	
				GKitSpread1.Record.Rows[0].Cells[2].Items[5].Text = "音楽鑑賞";	
				GKitSpread1.Record.Rows[0].Cells[2].Items[6].Text = "映画";
				GKitSpread1.Record.Rows[0].Cells[2].Items[7].Text = "テニス";	
				GKitSpread1.Record.Rows[0].Cells[2].Items[8].Text = "ショッピング";	
				GKitSpread1.Record.Rows[0].Cells[2].Items[9].Text = "プログラミング";

				GKitSpread1.Record.Rows[0].Cells[3].Items[0].Text = "中野区";	
				GKitSpread1.Record.Rows[0].Cells[3].Items[1].Text = "さいたま市";	
				GKitSpread1.Record.Rows[0].Cells[3].Items[2].Text = "千葉市";
				GKitSpread1.Record.Rows[0].Cells[3].Items[3].Text = "川崎市";	
				GKitSpread1.Record.Rows[0].Cells[3].Items[4].Text = "世田谷区";	
				GKitSpread1.Record.Rows[0].Cells[3].Items[5].Text = "川崎市";	
				GKitSpread1.Record.Rows[0].Cells[3].Items[6].Text = "港区";
				GKitSpread1.Record.Rows[0].Cells[3].Items[7].Text = "江戸川区";	
				GKitSpread1.Record.Rows[0].Cells[3].Items[8].Text = "渋谷区";	
				GKitSpread1.Record.Rows[0].Cells[3].Items[9].Text = "八王子市";

				// Select is an index into the four-entry ListItems array, so valid values here are
				// 0 to 3. For example, record 2 gets 3, which picks AB型, and record 3 gets 2,
				// which picks O型.
				GKitSpread1.Record.Rows[0].Cells[4].Items[0].Select = 0;
				GKitSpread1.Record.Rows[0].Cells[4].Items[1].Select = 0;
				GKitSpread1.Record.Rows[0].Cells[4].Items[2].Select = 3;
				GKitSpread1.Record.Rows[0].Cells[4].Items[3].Select = 2;
				GKitSpread1.Record.Rows[0].Cells[4].Items[4].Select = 1;
				GKitSpread1.Record.Rows[0].Cells[4].Items[5].Select = 2;
				GKitSpread1.Record.Rows[0].Cells[4].Items[6].Select = 1;
				GKitSpread1.Record.Rows[0].Cells[4].Items[7].Select = 0;
				GKitSpread1.Record.Rows[0].Cells[4].Items[8].Select = 2;
				GKitSpread1.Record.Rows[0].Cells[4].Items[9].Select = 2;

				// Check sets each record's checkbox state; six of these ten records start checked.
				GKitSpread1.Record.Rows[0].Cells[5].Items[0].Check = true;
				GKitSpread1.Record.Rows[0].Cells[5].Items[1].Check = true;
				GKitSpread1.Record.Rows[0].Cells[5].Items[2].Check = true;
				GKitSpread1.Record.Rows[0].Cells[5].Items[3].Check = false;
				GKitSpread1.Record.Rows[0].Cells[5].Items[4].Check = true;
				GKitSpread1.Record.Rows[0].Cells[5].Items[5].Check = true;
				GKitSpread1.Record.Rows[0].Cells[5].Items[6].Check = false;
				GKitSpread1.Record.Rows[0].Cells[5].Items[7].Check = false;
				GKitSpread1.Record.Rows[0].Cells[5].Items[8].Check = true;
				GKitSpread1.Record.Rows[0].Cells[5].Items[9].Check = false;
			}
			else
			{
				//イベント送信時は、リクエストからデータを抽出し、
				//各コレクションを更新する。
				GKitSpread1.CopyRequestToListItemCollection(Request);
			}			
		}

		#region Web フォーム デザイナで生成されたコード 

		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: この呼び出しは、ASP.NET Web フォーム デザイナで必要です。
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
