/*
 * Order list page. Each grid record is one order in layout row 0: a customer chosen from four list
 * entries (column 0), a product (1), a quantity (2), a check (4) and a radio (5). A first load
 * shows seven sample orders, or restores the grid saved in session when returning from inputorder.
 * On postback, the grid is rebuilt from the request before any handler runs. The handlers add a
 * record, delete the radio-marked or checked records, or, for a grid button, save the grid and the
 * clicked order in session and point another frame at inputorder. RECCNT in session carries the
 * record count between requests.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using FFC.GKit.Web.Spreadsheet;

namespace GKitNetWeb_SampC
{
    /// <summary>
    /// listtype の概要の説明です。
    /// </summary>
    public class listtype : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.Button Button2;
        protected FFC.GKit.Web.Spreadsheet.GKitSpread GKitSpread1;
        protected System.Web.UI.WebControls.Button Button3;

        #region "変数定義"
        /// <summary>
        /// Snapshot of the grid as a table named "order". It is loaded from session on a first load
        /// or built in GKitSpread1_ButtonClick, and is null otherwise.
        /// </summary>
        public DataSet OrderRows;
        #endregion

        private void Page_Load(object sender, System.EventArgs e)
        {
            // These are set before the IsPostBack check, so every request sets the header text and
            // the customer list.
            GKitSpread1.Header.Rows[0].Cells[0].Text = "顧客名";
            GKitSpread1.Header.Rows[0].Cells[1].Text = "商品名";
            GKitSpread1.Header.Rows[0].Cells[2].Text = "数量";

            // The customer number later sent to inputorder is this cell's Select value.
            // inputorder's cases "0" to "3" list customers in the same order as these entries.
            GKitSpread1.Record.Rows[0].Cells[0].ListItems = new string[] { "青葉　健一", "川村　次郎", "森下　花子", "高野　誠" };

            if (IsPostBack)
            {
                // On postback, the record count and every item come from the posted form, and
                // Page_Load stops here. ASP.NET raises control events after Load, so every handler
                // below works on this rebuilt grid.
                GKitSpread1.RecordCount = GKitSpread.GetRecordCountFromRequest(Request, this.GKitSpread1.ID);
                GKitSpread1.CopyRequestToListItemCollection(Request);
                return;
            }

            // A first load after inputorder's back button finds here the grid saved by
            // GKitSpread1_ButtonClick.
            if (Session["ORDERROWS"] != null)
                OrderRows = (DataSet)Session["ORDERROWS"];

            if (OrderRows != null)
            {
                DataTable dtbl = OrderRows.Tables["order"];
                DataView dvw = new DataView(dtbl);

                if (Session["RECCNT"] != null)
                    GKitSpread1.RecordCount = (int)Session["RECCNT"];

                // A saved table with no rows falls through to the sample orders below.
                if (dvw.Count > 0)
                {
                    for (int idx = 0; idx < dvw.Count; idx++)
                    {
                        // rowCusNo, which GKitSpread1_ButtonClick read from Select, is passed back
                        // as the third argument with empty text. The check and radio items get
                        // their saved label and state, with 0 as the third argument.
                        GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(string.Empty ,true,(int)dtbl.Rows[idx]["rowCusNo"]));
                        GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem((string)dtbl.Rows[idx]["rowPrdName"]));
                        GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem((string)dtbl.Rows[idx]["rowSuryo"]));
                        GKitSpread1.Record.Rows[0].Cells[4].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem((string)dtbl.Rows[idx]["rowCheakText"],(bool)dtbl.Rows[idx]["rowCheakOn"],0));
                        GKitSpread1.Record.Rows[0].Cells[5].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem((string)dtbl.Rows[idx]["rowRdioText"],(bool)dtbl.Rows[idx]["rowRdioOn"] , 0));
                    }

                    if (IsPostBack)
                    {
                        GKitSpread1.RecordCount = GKitSpread.GetRecordCountFromRequest(Request, this.GKitSpread1.ID);
                        GKitSpread1.CopyRequestToListItemCollection(Request);
                    }
                    else
                    {
                        // Keeps RECCNT equal to the restored count, for Button1_Click.
                        Session["RECCNT"] = this.GKitSpread1.RecordCount;
                    }

                    // Cleared so that any later first load shows the sample orders instead of this
                    // snapshot.
                    Session["ORDERROWS"] = null;
                    return;
                }
            }

            // Right alignment of quantities is set only on this sample path, not when restoring
            // from session. The seven sample records pass 1, 0, 2, 3, 1, 3, 1 as the customer
            // third argument.
            GKitSpread1.Record.Rows[0].Cells[2].HorizontalAlign = HorizontalAlign.Right;
            GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(string.Empty,true,1));
            GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("ウルトラクリーン洗剤"));
            GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("3"));
            GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(string.Empty, true, 0));
            GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("デカごまプリン"));
            GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("10"));
            GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(string.Empty,true,2));
            GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("デカごまプリン"));
            GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("5"));
            GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(string.Empty,true,3));
            GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("シェーバーZZZ"));
            GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("1"));
            GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(string.Empty,true,1));
            GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("USBメモリーポケット512"));
            GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("2"));
            GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(string.Empty,true,3));
            GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("ポテト・徳用大袋"));
            GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("13"));
            GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(string.Empty,true,1));
            GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("無添加黒酢"));
            GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("7"));
            // Column 5 gets a single checked item, for the first record only. Column 4 gets none
            // here.
            GKitSpread1.Record.Rows[0].Cells[5].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(null, true, 0));

            if (IsPostBack)
            {
                GKitSpread1.RecordCount = GKitSpread.GetRecordCountFromRequest(Request, this.GKitSpread1.ID);
                GKitSpread1.CopyRequestToListItemCollection(Request);
            }
            else
            {
                // Stores the first-load count in RECCNT, which Button1_Click reads.
                Session["RECCNT"] = this.GKitSpread1.RecordCount;
            }
        }

        #region "ユーザコード"
        private void Button1_Click(object sender, System.EventArgs e)
        {
            // The new count comes from RECCNT, not from the count Page_Load read from the request.
            // Unboxing a missing session value throws NullReferenceException. For example, RECCNT
            // 7 gives RecordCount 8.
            int cnt = (int)Session["RECCNT"];
            cnt++;
            GKitSpread1.RecordCount = cnt;
            Session["RECCNT"] = cnt;
            return;
        }

        //１行指定して削除ができるようにする
        private void Button2_Click(object sender, System.EventArgs e)
        {
            // Copies the posted values again, so the radio states match the form just submitted.
            GKitSpread1.CopyRequestToListItemCollection(Request);

            //縦に連結していないので、チェックリストをforで回して、チェックが入っている行をforを回して、削除、それ以降一つずつずらして繰り返し。
            int idx;
            bool wrkchk;
            int recmax = GKitSpread1.RecordCount;

            // Removes only the first record whose radio in column 5 is checked, from columns 0 to 2
            // and its check and radio in columns 4 and 5.
            for (idx = 0; idx < recmax ; idx++)
            {
                // Items[idx] is read for every idx below recmax, so column 5 needs one item per
                // record.
                wrkchk=GKitSpread1.Record.Rows[0].Cells[5].Items[idx].Check ;
                if ( wrkchk ==true)
                {
                    GKitSpread1.Record.Rows[0].Cells[0].Items.RemoveAt(idx);
                    GKitSpread1.Record.Rows[0].Cells[1].Items.RemoveAt(idx);
                    GKitSpread1.Record.Rows[0].Cells[2].Items.RemoveAt(idx);
                    GKitSpread1.Record.Rows[0].Cells[4].Items.RemoveAt(idx);
                    GKitSpread1.Record.Rows[0].Cells[5].Items.RemoveAt(idx);
                    break;
                }
            }

            //未選択のままの
            // idx stops short of recmax only when a record was removed.
            if (idx < recmax) recmax=recmax-1;

            // For example, with seven records and the radio on record 2, the loop stops at idx 2
            // and recmax becomes 6. With no radio on, idx ends at 7 and the count stays 7.
            GKitSpread1.RecordCount = recmax;
            Session["RECCNT"] = recmax;
            
        }

        private void GKitSpread1_ButtonClick(object sender, FFC.GKit.Web.Spreadsheet.ButtonEventArgs ce)
        {
            int nRow = ce.RowIndex;
            int nCol = ce.ColumnIndex;
            int nIndex = ce.RecordIndex;
            string rtvText;

            // The clicked record is located by the event's layout row and record index. Its Select
            // value is the customer number passed on.
            int nCusNo = GKitSpread1.Record.Rows[nRow].Cells[0].Items[nIndex].Select;
            string strPrd = GKitSpread1.Record.Rows[nRow].Cells[1].Items[nIndex].Text;
            long nSuryo;
            // A blank quantity becomes 0; for example, "  " gives 0. A quantity that is not a whole
            // number is ignored like a blank product below.
            if (GKitSpread1.Record.Rows[nRow].Cells[2].Items[nIndex].Text.Trim() == "")
            {
                nSuryo = 0;
            }
            else
            {
                // Non-numeric text such as "3a" returns here before anything is written, so the
                // session and the other frame stay unchanged.
                if (!long.TryParse(GKitSpread1.Record.Rows[nRow].Cells[2].Items[nIndex].Text, out nSuryo)) return;
            }

            // A blank product also returns early. Otherwise, for customer 2, product "Tea" and
            // quantity 12, the script below points the parent's Rightbody frame at
            // inputorder.aspx?mode=PRODUCT&data=2|Tea|12, with the product URL-encoded.
            if (strPrd.Trim() == "") return;

            //画面に明細出力
            rtvText = "<script>window.parent.frames.Rightbody.document.location.href = \"inputorder.aspx?mode=PRODUCT&data="
                + nCusNo + "|" + HttpUtility.UrlEncode(strPrd) + "|" + nSuryo + "\"</script>";
            //ページ間遷移用テーブルを作成
            //戻ってきた時の画面描画に使う。


            int idx;

            DataTable dt;

            // On postback, Page_Load returns before reading session, so OrderRows is still null
            // here and a new table is built. Its column types must match the casts in Page_Load's
            // restore loop.
            if (OrderRows == null)
            {
                //ビュー作る
                OrderRows = new DataSet("order");
                dt = new DataTable("order");
                OrderRows.Tables.Add(dt);
                dt.Columns.Add("rowCusNo", System.Type.GetType("System.Int32"));
                dt.Columns.Add("rowPrdName", System.Type.GetType("System.String"));
                dt.Columns.Add("rowSuryo", System.Type.GetType("System.String"));
                dt.Columns.Add("rowCheakOn", System.Type.GetType("System.Boolean"));
                dt.Columns.Add("rowCheakText", System.Type.GetType("System.String"));
                dt.Columns.Add("rowRdioOn", System.Type.GetType("System.Boolean"));
                dt.Columns.Add("rowRdioText", System.Type.GetType("System.String"));

            }

            DataTable dtbl = OrderRows.Tables["order"];

            // Emptied first so that the snapshot holds only the current records.
            dtbl.Rows.Clear();

            // Adds one table row per record, in record order, which is the order Page_Load re-adds
            // them.
            for (idx = 0; idx < GKitSpread1.RecordCount; idx++)
            {
                int wrkNo;
                string wrkPrd;
                string wrkSuryo;
                bool wrkCheakOn;
                string wrkCheakText;
                bool wrkRdioOn;
                string wrkRdioText;

                wrkNo = GKitSpread1.Record.Rows[0].Cells[0].Items[idx].Select;
                wrkPrd = GKitSpread1.Record.Rows[0].Cells[1].Items[idx].Text;
                wrkSuryo = GKitSpread1.Record.Rows[0].Cells[2].Items[idx].Text;
                wrkCheakOn = GKitSpread1.Record.Rows[0].Cells[4].Items[idx].Check;
                // The check and radio labels are read from the cell's Text, not the item's, so
                // every saved row gets the same label.
                wrkCheakText = GKitSpread1.Record.Rows[0].Cells[4].Text;
                wrkRdioOn = GKitSpread1.Record.Rows[0].Cells[5].Items[idx].Check;
                wrkRdioText = GKitSpread1.Record.Rows[0].Cells[5].Text;

                dtbl.Rows.Add(new object[]{ 
                                          wrkNo,wrkPrd,wrkSuryo,wrkCheakOn,wrkCheakText,wrkRdioOn,wrkRdioText
                                      });


            }
            // Read back and then cleared on the next first load of this page.
            Session["ORDERROWS"] = OrderRows;

            // inputorder reads mode and data from session, not from the query string in the
            // script. The product is stored here without URL encoding.
            Session["mode"] = "PRODUCT";
            Session["data"] = nCusNo + "|" + strPrd + "|" + nSuryo;

            // The script is written into this postback's response, so the browser navigates the
            // other frame only when the response arrives.
            Response.Write(rtvText);
            return;
        }

        private void Button3_Click(object sender, System.EventArgs e)
        {
            GKitSpread1.CopyRequestToListItemCollection(Request);

            //縦に連結していないので、チェックリストをforで回して、チェックが入っている行をforを回して、削除、それ以降一つずつずらして繰り返し。
            int idx;
            bool wrkchk;
            int recmax = GKitSpread1.RecordCount;

            // Columns 0 to 2 shrink as records are removed, but column 4 keeps all its items. So
            // idx is the position in columns 0 to 2, and idx + totalrem is that same record's
            // position in column 4.
            int totalrem = 0;

            for (idx = 0; idx < recmax; idx++)
            {
                // Stops once the column-4 position passes the last original record.
                if (idx + totalrem >= recmax) break;

                wrkchk = GKitSpread1.Record.Rows[0].Cells[4].Items[idx + totalrem].Check;

                if (wrkchk == true)
                {
                    GKitSpread1.Record.Rows[0].Cells[0].Items.RemoveAt(idx);
                    GKitSpread1.Record.Rows[0].Cells[1].Items.RemoveAt(idx);
                    GKitSpread1.Record.Rows[0].Cells[2].Items.RemoveAt(idx);
                    // The column-4 item stays in place with its check cleared. Column 5 is not
                    // changed.
                    GKitSpread1.Record.Rows[0].Cells[4].Items[idx + totalrem].Check = false;
                    totalrem++;
                    // idx-- re-examines the same position, which now holds the next record. For
                    // example, with three records and records 0 and 1 checked, position 0 is
                    // removed twice (totalrem 1, then 2). Position 0 then maps to record 2, which
                    // is unchecked, and at idx 1, 1 + 2 reaches 3 and the loop stops, leaving one
                    // record.
                    idx--;
                }
            }

            //未選択のままの
            recmax = recmax - totalrem;

            // RecordCount drops by the number of records removed, and RECCNT follows for
            // Button1_Click.
            GKitSpread1.RecordCount = recmax;
            Session["RECCNT"] = recmax;
        }
        #endregion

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
            this.GKitSpread1.ButtonClick += new FFC.GKit.Web.Spreadsheet.ButtonEventHandler(this.GKitSpread1_ButtonClick);
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }
}
