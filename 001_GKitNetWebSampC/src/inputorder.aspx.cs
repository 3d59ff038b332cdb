/*
 * Shows one order picked in the listtype grid. On a first load only, Page_Load splits the session
 * value written by listtype into customer number, product and quantity. It fills seven labels from
 * a fixed entry for that customer number and the last two from the order itself. Button1 sends the
 * browser back to listtype, which then restores its grid from session.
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
	/// inputorder の概要の説明です。
	/// </summary>
	public class inputorder : System.Web.UI.Page
	{
		/// <summary>
		/// Label1 to Label7 take the customer entry, Label8 the product and Label9 the quantity.
		/// </summary>
		protected System.Web.UI.WebControls.Label Label9;
		protected System.Web.UI.WebControls.Label Label8;
		protected System.Web.UI.WebControls.Label Label7;
		protected System.Web.UI.WebControls.Label Label6;
		protected System.Web.UI.WebControls.Label Label5;
		protected System.Web.UI.WebControls.Label Label4;
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.Label Label1;

				#region "変数定義"
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{
			string[] wrkValue;
			string astrValue,strCusNo,strPrdName,strSuryo;
			
			// Postbacks skip the fill, because Button1_Click redirects away in any case.
			if (IsPostBack) return;
			// Opened directly or after the session expired: nothing was sent, so the labels stay
			// empty.
			if (Session["data"] == null) return;

			string strMode;

			//メモリ情報　取得
			strMode=Session["mode"].ToString();
			astrValue=Session["data"].ToString();
			
			// listtype writes the value as "customer|product|quantity". For example, "2|Tea|12"
			// gives strCusNo "2", strPrdName "Tea" and strSuryo "12".
			wrkValue=astrValue.Split('|');

			strCusNo=wrkValue[0];
			strPrdName=wrkValue[1];
			strSuryo=wrkValue[2];

			// The cases follow the order of listtype's four customer list entries. A number
			// outside "0" to "3" matches no case and leaves every label empty.
			switch(strCusNo ){
				case "0":
					Label1.Text = "111111";
					Label2.Text = "青葉　健一";
					Label3.Text = "aoba@mail1.example";
					Label4.Text = "000-111-0001";
					Label5.Text = "000-111-0002";
					Label6.Text = "000-0001";
					Label7.Text = "架空県見本市北区本町1234";
					// The product text comes from a grid cell typed by the user, so it is
					// HTML-encoded. The quantity was already parsed as a whole number in listtype
					// before being stored.
					Label8.Text = HttpUtility.HtmlEncode(strPrdName);
					Label9.Text = strSuryo;
					break;

				case "1":
					Label1.Text = "222222";
					Label2.Text = "川村　次郎";
					Label3.Text = "kawamura@mail2.example";
					Label4.Text = "000-222-0001";
					Label5.Text = "000-222-0001";
					Label6.Text = "000-0002";
					Label7.Text = "架空県見本市南区中町３丁目23-34";
					Label8.Text = HttpUtility.HtmlEncode(strPrdName);
					Label9.Text = strSuryo;
					break;

				case "2":
					Label1.Text = "333333";
					Label2.Text = "森下　花子";
					Label3.Text = "hanako@mail3.example";
					Label4.Text = "000-333-0001";
					Label5.Text = "";
					Label6.Text = "000-0003";
					Label7.Text = "架空県見本市東区東町877 サンプル荘11";
					Label8.Text = HttpUtility.HtmlEncode(strPrdName);
					Label9.Text = strSuryo;
					break;

				case "3":
					Label1.Text = "444444";
					Label2.Text = "高野　誠";
					Label3.Text = "makoto@mail3.example";
					Label4.Text = "000-333-0002";
					Label5.Text = "";
					Label6.Text = "000-0003";
					Label7.Text = "架空県見本市西区西町124 サンプル荘12";
					Label8.Text = HttpUtility.HtmlEncode(strPrdName);
					Label9.Text = strSuryo;
					break;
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
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{    
            this.Button1.Click += new System.EventHandler(this.Button1_Click); 
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion


        private void Button1_Click(object sender, System.EventArgs e)
        {
            // Response.Redirect makes the browser issue a GET. listtype therefore sees a first
            // load and restores its grid from ORDERROWS.
            Response.Redirect("listtype.aspx?mode=PRODUCT_GOBACK");
        }
    }
}
