/*
 * Menu page code-behind with two hyperlinks and two labels. Page_Load is empty and nothing else
 * here sets these controls, so their content is not set from code. OnInit only attaches Page_Load
 * to Load.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using FFC.GKit.Web.Spreadsheet;


namespace GKitNetWeb_SampC
{
	/// <summary>
	/// menuGKitSamp の概要の説明です。
	/// </summary>
    public class menuGKitSamp : System.Web.UI.Page
    {
		protected System.Web.UI.WebControls.HyperLink HyperLink2;
		protected System.Web.UI.WebControls.HyperLink HyperLink1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Label Label1;

				#region "ユーザコード"
		#endregion

		#region "変数定義"
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{

		}

		#region Web フォーム デザイナで生成されたコード 
		/// <summary>
		/// ASP.NET calls this before Load, so the Page_Load handler is attached in time.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: この呼び出しは、ASP.NET Web フォーム デザイナで必要です。
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
    }
}
