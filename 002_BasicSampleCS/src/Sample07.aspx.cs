/*
 * Lists one check state per record. On postbacks, Page_Load copies the request into the spread's
 * collections, and Button1_Click reads the record count and a bool array straight from the
 * request, writing True or False on each line of Label2.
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
	/// Sample07 の概要の説明です。
	/// </summary>
	public class Sample07 : System.Web.UI.Page
	{
		//定義
		protected FFC.GKit.Web.Spreadsheet.GKitSpread GKitSpread1;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Label Label1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			//ポストバックの場合だけリクエストからコレクションにデータを反映させる。
			if (IsPostBack)
			{
				GKitSpread1.CopyRequestToListItemCollection(Request);
			}
		}


		/// <summary>
		/// Unlike the column getters, GetRecordCheckFromRequest takes only the request and the
		/// control ID, with no row or column index; the loop reads one element for each counted
		/// record.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			//初期化
			Label2.Text = String.Empty;

			//レコード数を取得
			//GKitSpread1をリクエストから検索し、検索にヒットしたレコードの数を戻り値で返します。
			int RecordCount = FFC.GKit.Web.Spreadsheet.GKitSpread.GetRecordCountFromRequest(Request,GKitSpread1.ID);

			//チェックボックスのデータを取得
			bool[] Check =FFC.GKit.Web.Spreadsheet.GKitSpread.GetRecordCheckFromRequest(Request,GKitSpread1.ID);

			//レコード数の回数だけ実行する。　各行のチェックボックスのデータを追加する
			for(int i = 0;i < RecordCount ;i++)
			{
				Label2.Text = Label2.Text + Check[i].ToString() + "<br>";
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
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
