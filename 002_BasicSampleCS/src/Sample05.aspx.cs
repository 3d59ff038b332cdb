/*
 * Shows three spread columns like the previous sample, but reads them straight from the request.
 * Each button handler gets the record count and a typed array through the static GKitSpread
 * getters, passing the control's ID and, as the last argument, the column index. Page_Load still
 * copies the request into the item collections on postbacks, but these handlers do not read those
 * collections.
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
	/// Sample05 の概要の説明です。
	/// </summary>
	public class Sample05 : System.Web.UI.Page
	{
		//宣言
		protected System.Web.UI.WebControls.Label Label4;
		protected System.Web.UI.WebControls.Button Button3;
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.Button Button2;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Button Button1;
		protected FFC.GKit.Web.Spreadsheet.GKitSpread GKitSpread1;
		protected System.Web.UI.WebControls.Label Label1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			//ポストバックの場合だけリクエストからコレクションにデータを反映させる。
			if (IsPostBack)
			{
				GKitSpread1.CopyRequestToListItemCollection(Request);
			}
		}


		#region コード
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
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			this.Button3.Click += new System.EventHandler(this.Button3_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		/// <summary>
		/// The count and the array come from separate calls on the same request; the loop indexes
		/// the array with each record number from 0 up to the count.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			//初期化
			Label2.Text = String.Empty;
	
			//レコード数を取得
			//GKitSpread1をリクエストから検索し、検索にヒットしたレコードの数を戻り値で返します。
			int RecordCount = FFC.GKit.Web.Spreadsheet.GKitSpread.GetRecordCountFromRequest(Request,GKitSpread1.ID);
	
			//各行のテキストボックスのデータを取得
			//GKitSpread1をリクエストから検索し、テキストボックスのデータを文字列配列で返します。引数の値・・・取得するコレクションのインデックス	
			string[] Text = FFC.GKit.Web.Spreadsheet.GKitSpread.GetTextArrayFromRequest(Request,GKitSpread1.ID,0,0);

			//レコード数の回数だけ実行する。　各行のテキストボックスのデータを追加
			for(int i = 0 ; i < RecordCount ; i++)
			{
				// Only the text column is HTML-encoded because it holds user input; bools and ints
				// print as plain words and digits.
				Label2.Text = Label2.Text + HttpUtility.HtmlEncode(Text[i]) +"<br>";
			}
		}

		private void Button2_Click(object sender, System.EventArgs e)
		{
			//初期化
			Label3.Text = String.Empty;

			//レコード数を取得
			//GKitSpread1をリクエストから検索し、検索にヒットしたレコードの数を戻り値で返します。
			int RecordCount = FFC.GKit.Web.Spreadsheet.GKitSpread.GetRecordCountFromRequest(Request,GKitSpread1.ID);
	
			//各行のチェックボックスのデータを取得
			//GKitSpread1をリクエストから検索し、チェックボックスのデータをbool配列で返します。引数の値・・・取得するコレクションのインデックス	
			bool[] Check = FFC.GKit.Web.Spreadsheet.GKitSpread.GetCheckArrayFromRequest(Request,GKitSpread1.ID,0,1);

			//レコード数の回数だけ実行する。　各行のチェックボックスのデータを追加
			for(int i = 0 ; i < RecordCount ; i++)
			{
				Label3.Text = Label3.Text + Check[i].ToString() +"<br>";
			}


		}

		/// <summary>
		/// The last argument, 2, picks the list column, in the same way that 0 picks the text
		/// column and 1 the check column in the handlers above. Each array element is an integer
		/// item index.
		/// </summary>
		private void Button3_Click(object sender, System.EventArgs e)
		{
			//初期化
			Label4.Text = String.Empty;

			//レコード数を取得
			//GKitSpread1をリクエストから検索し、検索にヒットしたレコードの数を戻り値で返します。
			int RecordCount = FFC.GKit.Web.Spreadsheet.GKitSpread.GetRecordCountFromRequest(Request,GKitSpread1.ID);

			//各行のリストボックスで選択されているアイテムを取得
			//GKitSpread1をリクエストから検索し、選択されているアイテムのインデックスをint配列で返します。引数の値・・・取得するコレクションのインデックス	
			int[] Select =FFC.GKit.Web.Spreadsheet.GKitSpread.GetSelectArrayFromRequest(Request,GKitSpread1.ID,0,2);

			//レコード数の回数だけ実行する。　各行のリストボックスの選択されているアイテムを追加
			for( int i = 0; i < RecordCount ; i++)
			{
				Label4.Text  =Label4.Text + Select[i].ToString() + "<br>";
			}
		
		}


	}
}
