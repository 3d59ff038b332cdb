/*
 * Reports which in-spread button the user pressed. InitializeComponent wires the spread's
 * ButtonClick event to GKitSpread1_ButtonClick, and that handler writes the row, column and record
 * indexes from ButtonEventArgs into Label2.
 */
namespace BasicSample_CS
{
	using System;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	// ButtonEventHandler(押下されたボタンの位置を取得する)のイベントハンドラ
	using FFC.GKit.Web.Spreadsheet;

	/// <summary>
	/// Sample06 の概要の説明です。
	/// </summary>
	public class Sample06 : System.Web.UI.Page
	{
		protected FFC.GKit.Web.Spreadsheet.GKitSpread GKitSpread1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Label Label1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// ポストバックの場合だけリクエストからコレクションにデータを反映させる。
			if (IsPostBack)
			{
				GKitSpread1.CopyRequestToListItemCollection(Request);
			}	
		}

		// GKitSpread1_ButtonClick	：	ButtonEventHandlerのイベントハンドラー
		// 第一引数はGKitSpreadを指定
		// 第二引数のe、ユーザーが押下したボタンの位置のイベントデータ
		private void GKitSpread1_ButtonClick(object sender, FFC.GKit.Web.Spreadsheet.ButtonEventArgs e)
		{
			 // Label2 is overwritten rather than appended to, so only the latest press is shown;
			 // the indexes are integers, so their strings need no HTML encoding.
			 Label2.Text = "押下されたボタンの位置<br/><br/>"			
				 + "行インデックス：" + e.RowIndex.ToString() + "<br/>" 
				 + "列インデックス：" + e.ColumnIndex.ToString() + "<br/>" 
				 + "レコードインデックス：" + e.RecordIndex.ToString() + "<br/>";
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
			this.GKitSpread1.ButtonClick += new ButtonEventHandler(this.GKitSpread1_ButtonClick);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
