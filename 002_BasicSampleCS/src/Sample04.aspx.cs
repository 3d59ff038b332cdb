/*
 * Shows the values of three spread columns on demand. On each postback, Page_Load copies the
 * submitted spread data into the item collections. ASP.NET raises Load before button click events,
 * so each button handler then reads the refreshed Items. Button1 lists the column 0 texts, Button2
 * the column 1 check states and Button3 the column 2 selection indexes, one per line in its own
 * label.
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
	/// Sample04 の概要の説明です。
	/// </summary>
	public class Sample04 : System.Web.UI.Page
	{
		//宣言
		protected System.Web.UI.WebControls.Label Label1;
		protected FFC.GKit.Web.Spreadsheet.GKitSpread GKitSpread1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.Label Label4;
		protected System.Web.UI.WebControls.Button Button2;
		protected System.Web.UI.WebControls.Button Button3;
		protected System.Web.UI.WebControls.Button Button1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			//ポストバック時であれば
			if (IsPostBack)
			{
				//リクエストからテキストデータ、チェックオン/オフデータ、リストデータを抽出し、
				//各コレクションのデータを更新する。
				GKitSpread1.CopyRequestToListItemCollection(Request);
			}
		}

	

		/// <summary>
		/// The text is HTML-encoded because the label renders its content as HTML with &lt;br&gt;
		/// separators; encoding makes user-typed text display literally instead of being read as
		/// markup.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			//レコード数（要素数）を状態保持領域から取得する。
			//GKitSpread1をリクエストから検索し、検索にヒットしたレコードの数を戻り値で返します。
			int RecordCount = FFC.GKit.Web.Spreadsheet.GKitSpread.GetRecordCountFromRequest(Request,GKitSpread1.ID);

			// Clearing first makes each click replace the list shown after the previous click
			// rather than add to it.
			Label2.Text = String.Empty;
			//取得したレコード数（要素数）の回数だけループし
			for (int i = 0;i < RecordCount;i++)
			{
				//追加
				Label2.Text = Label2.Text  + HttpUtility.HtmlEncode(GKitSpread1.Record.Rows[0].Cells[0].Items[i].Text) + "<br>";
			}

		}

		/// <summary>
		/// Bool values print as True or False, so no HTML encoding is needed.
		/// </summary>
		private void Button2_Click(object sender, System.EventArgs e)
		{
			//レコード数（要素数）を状態保持領域から取得する。
			//GKitSpread1をリクエストから検索し、検索にヒットしたレコードの数を戻り値で返します。
			int RecordCount = FFC.GKit.Web.Spreadsheet.GKitSpread.GetRecordCountFromRequest(Request,GKitSpread1.ID);

			Label3.Text = String.Empty;
			//取得したレコード数（要素数）の回数だけループし
			for (int i = 0;i < RecordCount;i++)
			{
				//追加
				Label3.Text = Label3.Text  + GKitSpread1.Record.Rows[0].Cells[1].Items[i].Check.ToString() + "<br>";
			}

		}

		/// <summary>
		/// Each line shows the selected item's integer index, for example 2 for the third entry,
		/// not its text.
		/// </summary>
		private void Button3_Click(object sender, System.EventArgs e)
		{
			//レコード数（要素数）を状態保持領域から取得する。
			//GKitSpread1をリクエストから検索し、検索にヒットしたレコードの数を戻り値で返します。
			int RecordCount = FFC.GKit.Web.Spreadsheet.GKitSpread.GetRecordCountFromRequest(Request,GKitSpread1.ID);

			Label4.Text = String.Empty;
			//取得したレコード数（要素数）の回数だけループし
			for (int i = 0;i < RecordCount;i++)
			{
				//追加
				Label4.Text = Label4.Text  + GKitSpread1.Record.Rows[0].Cells[2].Items[i].Select.ToString() + "<br>";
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
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			this.Button3.Click += new System.EventHandler(this.Button3_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
