/*
 * A page with one spread control, a label and a button. On postbacks, Page_Load copies the
 * spread's submitted values from the request into its item collections. The button's click handler
 * is empty, so clicking it only triggers that round trip.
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
	/// Sample01 の概要の説明です。
	/// </summary>
	public class Sample01 : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Button Button1;
		protected FFC.GKit.Web.Spreadsheet.GKitSpread GKitSpread1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// ポストバック時はリクエストからスプレッドのデータを取得し、コレクションに反映します。
			if (IsPostBack)
			{
				GKitSpread1.CopyRequestToListItemCollection(Request);
			}						
		}


		private void Button1_Click(object sender, System.EventArgs e)
		{
			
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
