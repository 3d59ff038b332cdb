/*
 * Shows one entry on the first load, using values kept in session state. Page_Load splits the
 * session's "data" string into a number, a product and a quantity. It fills seven labels with
 * fixed sample details chosen by that number and puts the product and quantity in the last two;
 * postbacks don't set any label. Button1_Click sends the browser to listtype.aspx with
 * mode=PRODUCT_GOBACK. The constructor wires Init and Load, and Button1's setter attaches the
 * click handler whenever a button is assigned.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Runtime.CompilerServices;

namespace ApplicationSample_VB
{
	public class inputorder : Page
	{
		
		/// <summary>
		/// The attribute names the property that wraps this field; each control field here is
		/// paired with its property the same way.
		/// </summary>
		[AccessedThroughProperty("Label1")]
		Label _Label1;
		
		[AccessedThroughProperty("Label2")]
		Label _Label2;
		
		[AccessedThroughProperty("Label3")]
		Label _Label3;
		
		[AccessedThroughProperty("Label4")]
		Label _Label4;
		
		[AccessedThroughProperty("Label5")]
		Label _Label5;
		
		[AccessedThroughProperty("Label6")]
		Label _Label6;
		
		[AccessedThroughProperty("Label7")]
		Label _Label7;
		
		[AccessedThroughProperty("Label8")]
		Label _Label8;
		
		[AccessedThroughProperty("Label9")]
		Label _Label9;
		
		[AccessedThroughProperty("Button1")]
		Button _Button1;
		
		object designerPlaceholderDeclaration;
		
		public inputorder()
		{
			// Init is raised before Load, so InitializeComponent has run before Page_Load reads
			// the session.
			Init += Page_Init;
			Load += Page_Load;
		}
		
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
		}
		
		/// <summary>
		/// Getters return the field as it is and setters are synchronized on the page instance;
		/// only Button1's setter does more than store the value.
		/// </summary>
		protected virtual Label Label1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label1; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		
		protected virtual Label Label2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label2; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		
		protected virtual Label Label3
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label3; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}
		
		protected virtual Label Label4
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label4; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label4 = value; }
		}
		
		protected virtual Label Label5
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label5; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}
		
		protected virtual Label Label6
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label6; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label6 = value; }
		}
		
		protected virtual Label Label7
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label7; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label7 = value; }
		}
		
		protected virtual Label Label8
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label8; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label8 = value; }
		}
		
		protected virtual Label Label9
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label9; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label9 = value; }
		}
		
		protected virtual Button Button1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button1; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The handler is detached from the previous button before the field changes, then
				// attached to the new one, so reassigning the same button leaves exactly one
				// subscription and assigning null only detaches it.
				EventHandler value_Click = Button1_Click;
				if (_Button1 != null) {
					_Button1.Click -= value_Click;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += value_Click;
				}
			}
		}

		private void Page_Init(object sender, EventArgs e)
		{
			//CODEGEN: このメソッド呼び出しは、Web Form デザイナで必要です
			//変更しないでください。
			InitializeComponent();
		}
		

		private void Page_Load(object sender, EventArgs e)
		{
			string mod;
			string no, data, prod, suryo;
			
			//仮の値を代入する処理
			if (IsPostBack == false && Session["data"] != null) {
				// Runs only on the first request, and only once listtype has set both session keys;
				// opened directly or after the session expired, the labels stay empty.
				mod = Session["mode"].ToString();
				data = Session["data"].ToString();
				
				string[] temp;
				// The data is expected as "no|product|quantity". With fewer than three parts the
				// index below throws, and any extra parts are ignored.
				temp = data.Split('|');
				// Example: "2|Pen|5" gives no "2", prod "Pen" and suryo "5", so case "2" below
				// runs.
				no = temp[0];
				prod = temp[1];
				suryo = temp[2];
				
				// Cases match only the exact strings "0" to "3". Any other value, such as "4" or "
				// 1" with a leading space, matches none, and then even the product and quantity
				// labels stay empty.
				switch (no) {
					case "0":
						Label1.Text = "111111";
						Label2.Text = "見本\u3000一号";
						Label3.Text = "user1@mail.example";
						Label4.Text = "000-000-0001";
						Label5.Text = "000-000-0002";
						Label6.Text = "000-0001";
						Label7.Text = "見本県見本市一丁目1";
						// Only the product and quantity come from the session. The other labels are
						// fixed sample values for each number.
						Label8.Text = prod;
						Label9.Text = suryo;
						break;
					case "1":
						Label1.Text = "222222";
						Label2.Text = "見本\u3000二号";
						Label3.Text = "user2@mail.example";
						Label4.Text = "000-000-0003";
						Label5.Text = "000-000-0003";
						Label6.Text = "000-0002";
						Label7.Text = "見本県見本市二丁目2";
						Label8.Text = prod;
						Label9.Text = suryo;
						break;
					case "2":
						Label1.Text = "333333";
						Label2.Text = "見本\u3000三号";
						Label3.Text = "user3@corp.example";
						Label4.Text = "000-000-0004";
						// Numbers 2 and 3 set Label5 to an empty string, so it shows nothing while
						// the other labels are filled.
						Label5.Text = "";
						Label6.Text = "000-0003";
						Label7.Text = "見本県見本市三丁目3 見本ハイツ11";
						Label8.Text = prod;
						Label9.Text = suryo;
						break;
					case "3":
						Label1.Text = "444444";
						Label2.Text = "見本\u3000四号";
						Label3.Text = "user4@corp.example";
						Label4.Text = "000-000-0005";
						Label5.Text = "";
						Label6.Text = "000-0003";
						Label7.Text = "見本県見本市四丁目4 見本ハイツ12";
						Label8.Text = prod;
						Label9.Text = suryo;
						break;
				}
			}
		}
		

		private void Button1_Click(object sender, EventArgs e)
		{
			// Redirect with only a URL also ends the response, so nothing after this call runs for
			// this request.
			Response.Redirect("listtype.aspx?mode=PRODUCT_GOBACK");
		}
	}
}
