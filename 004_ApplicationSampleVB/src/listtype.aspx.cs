/*
 * Shows an order list in a GKitSpread grid and lets the user add, delete and hand off records,
 * keeping state in the session between requests. On a first request Page_Load restores the records
 * saved in Session["ORDERROWS"], clearing that key once used, or seeds seven sample records when
 * none are saved. On a postback it reads the count and values from the request and stops there.
 * Session["RECCNT"] holds the record count: Button1 raises it by one, and Button2 and Button3
 * delete checked records and lower it. A grid button click snapshots every record into OrderRows,
 * saves it to the session and writes a script that sends another frame to inputorder.aspx with the
 * clicked record's customer, product and quantity.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using FFC.GKit.Web.Spreadsheet;

namespace ApplicationSample_VB
{
	public class listtype : System.Web.UI.Page
	{
		private GKitSpread _GKitSpread1;
		private Button _Button1;
		private Label _Label1;
		private Button _Button2;
		private Button _Button3;
		private object designerPlaceholderDeclaration;

		/// <summary>
		/// Snapshot of the grid records, one table row per record; set from Session["ORDERROWS"] on
		/// a first load or built in GKitSpread1_ButtonClick.
		/// </summary>
		public DataSet OrderRows;

		/// <summary>
		/// Page_Init and Page_Load are attached here, so both run on every request to the page.
		/// </summary>
		public listtype()
		{
			this.Init += new System.EventHandler(Page_Init);
			this.Load += new System.EventHandler(Page_Load);
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
		}

		/// <summary>
		/// The setter detaches GKitSpread1_ButtonClick from the previous grid and attaches it to
		/// the new one; removing a freshly built delegate works because delegates compare equal by
		/// target and method. Button1 to Button3 repeat this pattern for Click.
		/// </summary>
		protected virtual GKitSpread GKitSpread1
		{
			get { return _GKitSpread1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				FFC.GKit.Web.Spreadsheet.ButtonEventHandler handler = new FFC.GKit.Web.Spreadsheet.ButtonEventHandler(GKitSpread1_ButtonClick);
				if (_GKitSpread1 != null)
				{
					_GKitSpread1.ButtonClick -= handler;
				}
				_GKitSpread1 = value;
				if (_GKitSpread1 != null)
				{
					_GKitSpread1.ButtonClick += handler;
				}
			}
		}

		protected virtual Button Button1
		{
			get { return _Button1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(Button1_Click);
				if (_Button1 != null)
				{
					_Button1.Click -= handler;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += handler;
				}
			}
		}

		protected virtual Label Label1
		{
			get { return _Label1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}

		protected virtual Button Button2
		{
			get { return _Button2; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(Button2_Click);
				if (_Button2 != null)
				{
					_Button2.Click -= handler;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += handler;
				}
			}
		}

		protected virtual Button Button3
		{
			get { return _Button3; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(Button3_Click);
				if (_Button3 != null)
				{
					_Button3.Click -= handler;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += handler;
				}
			}
		}

		private void Page_Init(object sender, System.EventArgs e)
		{
			InitializeComponent();
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Only header cells 0 to 2 get captions here.
			GKitSpread1.Header.Rows[0].Cells[0].Text = "顧客名";
			GKitSpread1.Header.Rows[0].Cells[1].Text = "商品名";
			GKitSpread1.Header.Rows[0].Cells[2].Text = "数量";

			int i;

			// The list has six slots and four are filled, leaving two null; cell 0 items pick a
			// customer by index into this list, as the sample indexes 0 to 3 and the Select read
			// in GKitSpread1_ButtonClick show.
			string[] strItems = new string[6];
			GKitSpread1.Record.Rows[0].Cells[0].ListItems = strItems;
			GKitSpread1.Record.Rows[0].Cells[0].ListItems[0] = "鈴木　一郎";
			GKitSpread1.Record.Rows[0].Cells[0].ListItems[1] = "山田　太郎";
			GKitSpread1.Record.Rows[0].Cells[0].ListItems[2] = "富士田　江美";
			GKitSpread1.Record.Rows[0].Cells[0].ListItems[3] = "安西　亘";

			// On a postback the return skips the restore and the sample data, so those only fill a
			// first request.
			if (IsPostBack)
				{
				GKitSpread1.RecordCount = FFC.GKit.Web.Spreadsheet.GKitSpread.GetRecordCountFromRequest(Request, GKitSpread1.ID);
				GKitSpread1.CopyRequestToListItemCollection(Request);
				return;
				}

			// Set by GKitSpread1_ButtonClick; read here and cleared below so a saved snapshot
			// restores the grid only once.
			if (Session["ORDERROWS"] != null) {
				OrderRows = (DataSet)Session["ORDERROWS"];
			}

			if (OrderRows != null)
				{
				DataTable table;
				DataView view;

				table = OrderRows.Tables[0];
				view = new DataView(table);

				// The record count comes from RECCNT, not from view.Count.
				if (Session["RECCNT"] != null)
					{
					GKitSpread1.RecordCount = Convert.ToInt32(Session["RECCNT"]);
					}

				// An empty saved table falls through to the sample data below.
				if (view.Count > 0)
					{
					for (i = 0; i <= view.Count - 1; i++)
						{
						DataRowView row;

						row = view[i];
						// The column names read here must match those created in
						// GKitSpread1_ButtonClick; each table row feeds the same index of cells 0,
						// 1, 2, 4 and 5.
						GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("", true, Convert.ToInt32(row["rowCusNo"])));
						GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(Convert.ToString(row["rowPrdName"])));
						GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(Convert.ToString(row["rowSuryo"])));
						GKitSpread1.Record.Rows[0].Cells[4].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(Convert.ToString(row["rowCheakText"]), Convert.ToBoolean(row["rowCheakOn"]), 0));
						GKitSpread1.Record.Rows[0].Cells[5].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(Convert.ToString(row["rowRdioText"]), Convert.ToBoolean(row["rowRdioOn"]), 0));
						}

					if (IsPostBack)
						{
						GKitSpread1.RecordCount = FFC.GKit.Web.Spreadsheet.GKitSpread.GetRecordCountFromRequest(Request, GKitSpread1.ID);
						GKitSpread1.CopyRequestToListItemCollection(Request);
						}
					else
						{
						Session["RECCNT"] = GKitSpread1.RecordCount;
						}

					// With the key cleared, a later first load without a new snapshot shows the
					// sample data again.
					Session["ORDERROWS"] = null;


					return;
					}
				}

			// Seven sample records follow; cell 0's third argument is the customer index into the
			// list set above.
			GKitSpread1.Record.Rows[0].Cells[2].HorizontalAlign =  HorizontalAlign.Right;
			GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("", true, 1));
			GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("ウルトラクリーン洗剤"));
			GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("3"));
			GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("", true, 0));
			GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("デカごまプリン"));
			GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("10"));
			GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("", true, 2));
			GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("デカごまプリン"));
			GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("5"));
			GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("", true, 3));
			GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("シェーバーZZZ"));
			GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("1"));
			GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("", true, 1));
			GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("USBメモリーポケット512"));
			GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("2"));
			GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("", true, 3));
			GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("ポテト・徳用大袋"));
			GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("13"));
			GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("", true, 1));
			GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("無添加黒酢"));
			GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("7"));

			// Cell 5 gets a single item, with its check set, for the first record only.
			GKitSpread1.Record.Rows[0].Cells[5].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(null, true, 0));

			if (IsPostBack)
				{
				GKitSpread1.RecordCount = FFC.GKit.Web.Spreadsheet.GKitSpread.GetRecordCountFromRequest(Request, GKitSpread1.ID);
				GKitSpread1.CopyRequestToListItemCollection(Request);
				}
			else
				{
				// RECCNT starts from the grid's RecordCount after seeding, and Button1 to Button3
				// then adjust it.
				Session["RECCNT"] = GKitSpread1.RecordCount;
				}
		}

		/// <summary>
		/// Example: with RECCNT at 7 the grid shows 8 records and RECCNT becomes 8; a missing
		/// RECCNT converts to 0, giving 1.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			int num;

			num = Convert.ToInt32(Session["RECCNT"]);
			num += 1;

			GKitSpread1.RecordCount = num;

			Session["RECCNT"] = num;
		}

		/// <summary>
		/// Deletes from cells 0, 1, 2, 4 and 5 at the same index so the five cells stay aligned
		/// record by record, then stores the new count in RECCNT.
		/// </summary>
		private void Button2_Click(object sender, System.EventArgs e)
		{
			bool chk;
			int ii;
			int num;

			// Called before the Check flags are read, so the loop sees the values just posted.
			GKitSpread1.CopyRequestToListItemCollection(Request);

			num = GKitSpread1.RecordCount;

			// Only the first selected record is removed, because of the break, with its check and
			// radio. The count is then lowered by one only when a record was removed.
			for (ii = 0; ii <= num - 1; ii++)
				{
				chk = GKitSpread1.Record.Rows[0].Cells[5].Items[ii].Check;
				if (chk == true)
					{
					GKitSpread1.Record.Rows[0].Cells[0].Items.RemoveAt(ii);
					GKitSpread1.Record.Rows[0].Cells[1].Items.RemoveAt(ii);
					GKitSpread1.Record.Rows[0].Cells[2].Items.RemoveAt(ii);
					GKitSpread1.Record.Rows[0].Cells[4].Items.RemoveAt(ii);
					GKitSpread1.Record.Rows[0].Cells[5].Items.RemoveAt(ii);
					break;
					}
				}

			// Example: with num 3 and no check set the loop ends at ii 3 and the count stays 3; a
			// check on record 1 breaks at ii 1 and the count becomes 2.
			if (ii < num) num -= 1;

			GKitSpread1.RecordCount = num;

			Session["RECCNT"] = num;
		}

		private void GKitSpread1_ButtonClick(object sender, FFC.GKit.Web.Spreadsheet.ButtonEventArgs e)
		{
			bool chk;
			string chkTxt;
			int cus;
			int cus1;
			string prod;
			string prod1;
			long surNo;
			bool rdo;
			string rdoTxt;
			// The grid row and the record index locate the clicked button.
			int row = e.RowIndex;
			int recNo = e.RecordIndex;

			// cus is the customer index chosen in cell 0; the product and quantity come from the
			// same record.
			cus = GKitSpread1.Record.Rows[row].Cells[0].Items[recNo].Select;
			prod = GKitSpread1.Record.Rows[row].Cells[1].Items[recNo].Text;
			// A blank quantity leaves surNo at 0 and still goes on.
			surNo = 0;
			if (GKitSpread1.Record.Rows[row].Cells[2].Items[recNo].Text.Trim() != "")
				{
				// A quantity that is not a whole number is ignored like a blank product below.
				if (!long.TryParse(GKitSpread1.Record.Rows[row].Cells[2].Items[recNo].Text, out surNo)) return;
				}

			if (prod.Trim() == "")
				{
				return;
				}


			// The table is built only while OrderRows is unset; its column order must match the
			// values added in the loop below and the names read in Page_Load.
			if (OrderRows == null)
				{
				DataTable work;

				OrderRows = new DataSet();

				work = new DataTable("order");
				work.Columns.Add("rowCusNo", typeof(Int32));
				work.Columns.Add("rowPrdName", typeof(string));
				work.Columns.Add("rowSuryo", typeof(string));
				work.Columns.Add("rowCheakOn", typeof(Boolean));
				work.Columns.Add("rowCheakText", typeof(string));
				work.Columns.Add("rowRdioOn", typeof(Boolean));
				work.Columns.Add("rowRdioText", typeof(string));
				OrderRows.Tables.Add(work);
				}

			DataTable table;

			table = OrderRows.Tables[0];
			// Clearing first makes the table a fresh snapshot of every record rather than adding
			// to an earlier one.
			table.Rows.Clear();

			// The snapshot reads row 0 of each cell for all RecordCount records, unlike the
			// clicked-record lookup above, which uses e.RowIndex.
			for (int i = 0; i <= GKitSpread1.RecordCount - 1; i++)
				{
				cus1 = GKitSpread1.Record.Rows[0].Cells[0].Items[i].Select;
				prod1 = GKitSpread1.Record.Rows[0].Cells[1].Items[i].Text;
				string surTxt = GKitSpread1.Record.Rows[0].Cells[2].Items[i].Text;
				chk = GKitSpread1.Record.Rows[0].Cells[4].Items[i].Check;
				// chkTxt and rdoTxt come from the cell's own Text, so every table row stores the
				// same label for those columns.
				chkTxt = GKitSpread1.Record.Rows[0].Cells[4].Text;
				rdo = GKitSpread1.Record.Rows[0].Cells[5].Items[i].Check;
				rdoTxt = GKitSpread1.Record.Rows[0].Cells[5].Text;

				table.Rows.Add(cus1, prod1, surTxt, chk, chkTxt, rdo, rdoTxt);
				}

			// Saved so the next first load of this page rebuilds the grid from this snapshot in
			// Page_Load.
			Session["ORDERROWS"] = OrderRows;

			string msg;
			// The payload is "customerIndex|product|quantity", for example 1|デカごまプリン|10, with
			// the product URL-encoded in the query string. It is JavaScript-string-encoded because
			// it sits inside a script string literal.
			msg = "<script>window.parent.frames.Rightbody.document.location.href = \"inputorder.aspx?mode=PRODUCT&data=" + HttpUtility.JavaScriptStringEncode(cus+"|"+HttpUtility.UrlEncode(prod)+"|" + surNo) + "\"</script>";

			// The same payload, with the product as typed, is also put in the session alongside the
			// query string.
			Session["mode"] = "PRODUCT";
			Session["data"] = cus+"|"+prod+"|" + surNo;

			// The script is written straight into the response and, once run in this frame, steers
			// the parent's frame named Rightbody to inputorder.aspx.
			Response.Write(msg);
		}

		/// <summary>
		/// Deletes every record whose cell 4 check is set. Cells 0 to 2 are compacted with RemoveAt
		/// while cell 4 keeps its items, so nn counts removals and ii+nn maps a compacted index
		/// back to cell 4; each handled check is cleared. Example: num 4 with checks on 1 and 2
		/// removes two records, ends with nn 2 and leaves the count at 2.
		/// </summary>
		private void Button3_Click(object sender, System.EventArgs e)
		{
			bool chk;
			int ii;
			int num;
			int nn;

			GKitSpread1.CopyRequestToListItemCollection(Request);

			num = GKitSpread1.RecordCount;

			nn = 0;
			for (ii = 0; ii <= num - 1; ii++)
				{
				// Once ii+nn reaches num, every original record has been looked at.
				if (ii+nn >= num)
					{
					break;
					}

				chk = GKitSpread1.Record.Rows[0].Cells[4].Items[ii+nn].Check;

				if (chk == true)
					{
					GKitSpread1.Record.Rows[0].Cells[0].Items.RemoveAt(ii);
					GKitSpread1.Record.Rows[0].Cells[1].Items.RemoveAt(ii);
					GKitSpread1.Record.Rows[0].Cells[2].Items.RemoveAt(ii);

					GKitSpread1.Record.Rows[0].Cells[4].Items[ii+nn].Check = false;

					nn += 1;
					// ii is stepped back so the same compacted index is tested again against the
					// next cell 4 item.
					ii -= 1;
					}
				}

			num -= nn;

			GKitSpread1.RecordCount = num;

			Session["RECCNT"] = num;

		}
	}

}
