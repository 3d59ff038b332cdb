/*
 * Fills the first record row of a spread with eight records of sample data on the first request,
 * and on postbacks refreshes the same collections from the submitted request instead. Columns 0 to
 * 3 carry text, column 4 an integer selection index and column 5 a check state, each set through
 * Items[k], where k is the record number. OnInit runs InitializeComponent before the base class,
 * so Page_Load is attached before the Load event fires.
 */
namespace BasicSample_CS
{
	using System;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// Sample02 の概要の説明です。
	/// </summary>
	public class Sample02 : System.Web.UI.Page
	{
		//宣言
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Button Button1;
		protected FFC.GKit.Web.Spreadsheet.GKitSpread GKitSpread1;

		/// <summary>
		/// The data is written only when IsPostBack is false, so values the user edits survive a
		/// postback; the else branch reloads them from the request instead of resetting them.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			//初期表示だけ実行
			//イベント送信時は実行されない
			if (!IsPostBack)
			{
				//コレクション作成
				GKitSpread1.Record.Rows[0].Cells[0].Items.Create(8);
				//各コレクションにデータを格納
				GKitSpread1.Record.Rows[0].Cells[0].Items[0].Text = "BNUI0001";
				// Create(8) above must come before these lines; indexes 0 to 7 match the eight
				// items it was asked for.
				GKitSpread1.Record.Rows[0].Cells[0].Items[1].Text = "BNUI0002";
				GKitSpread1.Record.Rows[0].Cells[0].Items[2].Text = "BNUI0003";
				GKitSpread1.Record.Rows[0].Cells[0].Items[3].Text = "BNUI0004";
				GKitSpread1.Record.Rows[0].Cells[0].Items[4].Text = "BNUI0005";
				GKitSpread1.Record.Rows[0].Cells[0].Items[5].Text = "BNUI0006";
				GKitSpread1.Record.Rows[0].Cells[0].Items[6].Text = "BNUI0007";
				GKitSpread1.Record.Rows[0].Cells[0].Items[7].Text = "BNUI0008";

				//コレクション作成
				GKitSpread1.Record.Rows[0].Cells[1].Items.Create(8);
				//各コレクションにデータを格納
				GKitSpread1.Record.Rows[0].Cells[1].Items[0].Text = "リンゴ";
				// Values may repeat across records, as records 1 and 5 both get the same text
				// here.
				GKitSpread1.Record.Rows[0].Cells[1].Items[1].Text = "イチゴ";
				GKitSpread1.Record.Rows[0].Cells[1].Items[2].Text = "ミカン";
				GKitSpread1.Record.Rows[0].Cells[1].Items[3].Text = "モモ";
				GKitSpread1.Record.Rows[0].Cells[1].Items[4].Text = "バナナ";
				GKitSpread1.Record.Rows[0].Cells[1].Items[5].Text = "イチゴ";
				GKitSpread1.Record.Rows[0].Cells[1].Items[6].Text = "パイナップル";
				GKitSpread1.Record.Rows[0].Cells[1].Items[7].Text = "リンゴ";

				//コレクション作成
				GKitSpread1.Record.Rows[0].Cells[2].Items.Create(8);
				//各コレクションにデータを格納
				GKitSpread1.Record.Rows[0].Cells[2].Items[0].Text = "3";
				// Numbers go in as strings through Text, and nothing here parses or checks them.
				GKitSpread1.Record.Rows[0].Cells[2].Items[1].Text = "5";
				GKitSpread1.Record.Rows[0].Cells[2].Items[2].Text = "10";
				GKitSpread1.Record.Rows[0].Cells[2].Items[3].Text = "2";
				GKitSpread1.Record.Rows[0].Cells[2].Items[4].Text = "3";
				GKitSpread1.Record.Rows[0].Cells[2].Items[5].Text = "8";
				GKitSpread1.Record.Rows[0].Cells[2].Items[6].Text = "2";
				GKitSpread1.Record.Rows[0].Cells[2].Items[7].Text = "5";

				//コレクション作成
				GKitSpread1.Record.Rows[0].Cells[3].Items.Create(8);
				//各コレクションにデータを格納
				GKitSpread1.Record.Rows[0].Cells[3].Items[0].Text = "上野";
				GKitSpread1.Record.Rows[0].Cells[3].Items[1].Text = "田村";
				GKitSpread1.Record.Rows[0].Cells[3].Items[2].Text = "木下";
				GKitSpread1.Record.Rows[0].Cells[3].Items[3].Text = "吉田";
				GKitSpread1.Record.Rows[0].Cells[3].Items[4].Text = "野口";
				GKitSpread1.Record.Rows[0].Cells[3].Items[5].Text = "上野";
				GKitSpread1.Record.Rows[0].Cells[3].Items[6].Text = "田村";
				GKitSpread1.Record.Rows[0].Cells[3].Items[7].Text = "田村";

				//コレクション作成
				GKitSpread1.Record.Rows[0].Cells[4].Items.Create(8);
				//各コレクションにデータを格納
				GKitSpread1.Record.Rows[0].Cells[4].Items[0].Select = 3;
				// Select takes an integer rather than text, and the eight records use values
				// between 0 and 4.
				GKitSpread1.Record.Rows[0].Cells[4].Items[1].Select = 1;
				GKitSpread1.Record.Rows[0].Cells[4].Items[2].Select = 0;
				GKitSpread1.Record.Rows[0].Cells[4].Items[3].Select = 1;
				GKitSpread1.Record.Rows[0].Cells[4].Items[4].Select = 4;
				GKitSpread1.Record.Rows[0].Cells[4].Items[5].Select = 3;
				GKitSpread1.Record.Rows[0].Cells[4].Items[6].Select = 1;
				GKitSpread1.Record.Rows[0].Cells[4].Items[7].Select = 1;

				//コレクション作成
				GKitSpread1.Record.Rows[0].Cells[5].Items.Create(8);
				//各コレクションにデータを格納
				GKitSpread1.Record.Rows[0].Cells[5].Items[0].Check = true;
				// Check holds one boolean per record; records 0, 2, 6 and 7 start checked.
				GKitSpread1.Record.Rows[0].Cells[5].Items[1].Check = false;
				GKitSpread1.Record.Rows[0].Cells[5].Items[2].Check = true;
				GKitSpread1.Record.Rows[0].Cells[5].Items[3].Check = false;
				GKitSpread1.Record.Rows[0].Cells[5].Items[4].Check = false;
				GKitSpread1.Record.Rows[0].Cells[5].Items[5].Check = false;
				GKitSpread1.Record.Rows[0].Cells[5].Items[6].Check = true;
				GKitSpread1.Record.Rows[0].Cells[5].Items[7].Check = true;
			}
			else
			{
				//イベント送信時にリクエストから抽出したデータをコレクションに反映する。
				GKitSpread1.CopyRequestToListItemCollection(Request);
			}					
		}

	
		#region Web フォーム デザイナで生成されたコード 
		override protected void OnInit(EventArgs e)
		{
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
