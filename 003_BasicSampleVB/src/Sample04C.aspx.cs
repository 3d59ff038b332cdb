/*
 * Shows three ways to read a posted spreadsheet record by record, one button per cell of the first
 * row. On every postback, Page_Load passes the Request to
 * GKitSpread1.CopyRequestToListItemCollection. The click handlers run later in the same request
 * and read GKitSpread1.Record. Each handler clears its own label, takes the record count from the
 * Request by the control's ID, and appends one value per record, each followed by <br>: cell 0's
 * Text goes to Label2, cell 1's Check to Label3 and cell 2's Select to Label4.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using FFC.GKit.Web.Spreadsheet;

namespace BasicSample_VB
{
    public class Sample04 : System.Web.UI.Page
    {
        private System.Web.UI.WebControls.Button _Button3;
        private System.Web.UI.WebControls.Button _Button2;
        private System.Web.UI.WebControls.Button _Button1;

        protected virtual System.Web.UI.WebControls.Label Label1 { get; set; }
        /// <summary>
        /// The setter detaches Button3_Click from the old button before attaching it to the new
        /// one. This way each assigned button carries exactly one subscription, and a replaced
        /// button stops firing it.
        /// </summary>
        protected virtual System.Web.UI.WebControls.Button Button3
        {
            get { return _Button3; }
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }
        protected virtual System.Web.UI.WebControls.Button Button2
        {
            get { return _Button2; }
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }
        protected virtual System.Web.UI.WebControls.Label Label4 { get; set; }
        protected virtual System.Web.UI.WebControls.Label Label3 { get; set; }
        protected virtual GKitSpread GKitSpread1 { get; set; }
        protected virtual System.Web.UI.WebControls.Button Button1
        {
            get { return _Button1; }
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }
        protected virtual System.Web.UI.WebControls.Label Label2 { get; set; }

        #region " Web フォーム デザイナで生成されたコード "
        //注意: 以下のプレースホルダ宣言は、Web フォーム デザイナで必要です。
        //Web フォーム デザイナで変更しないでください。

        private object designerPlaceholderDeclaration;

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Page_Load is the step that gives GKitSpread1 the posted Request, so it must stay wired
        /// for the click handlers to find data.
        /// </summary>
        public Sample04()
        {
            this.Init += Page_Init;
            this.Load += Page_Load;
        }

        //メモ : 次のプロシージャは、Web フォーム デザイナで必要です。
        //Web フォーム デザイナを使用して変更できます。
        //コード エディタは使用しないでください。
        #endregion

        private void Page_Init(object sender, EventArgs e)
        {
            //CODEGEN: この呼び出しは、ASP.NET Web フォーム デザイナで必要です。
            InitializeComponent();
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // POST時にのみデータを設定する必要がある
            if (IsPostBack == true)
            {
                // This is skipped on the first request. Load fires before the button Click events,
                // so it has already run when the handlers read Record.
                GKitSpread1.CopyRequestToListItemCollection(Request);
            }
        }

        // 記録を行単位で処理してみる
        private void Button1_Click(object sender, EventArgs e)
        {
            // The label keeps its text across postbacks, so it is cleared first. Otherwise a
            // second click would append a second copy of the list.
            Label2.Text = string.Empty;

            int Cnt;
            // The count comes from the Request rather than from Record, so cell 0 of row 0 must
            // hold at least Cnt items. With Cnt = 3 the loop reads Items[0] to Items[2]; with Cnt
            // = 0 the label stays empty.
            Cnt = GKitSpread.GetRecordCountFromRequest(Request, GKitSpread1.ID);

            // 最初のレコードから記録数分ループする
            int i;
            // Text is HTML-encoded because it is joined with <br> into label markup.
            for (i = 0; i <= Cnt - 1; i++)
            {
                // 先頭レコードの行を取り出し
                Label2.Text += HttpUtility.HtmlEncode(GKitSpread1.Record.Rows[0].Cells[0].Items[i].Text) + "<br>";
            }
        }

        // 記録を列単位で処理してみる
        private void Button2_Click(object sender, EventArgs e)
        {
            Label3.Text = string.Empty;

            int Cnt;
            Cnt = GKitSpread.GetRecordCountFromRequest(Request, GKitSpread1.ID);

            // 最初のレコードから記録数分ループする
            int i;
            // This is the same loop over cell 1, appending each item's Check value through
            // ToString without encoding.
            for (i = 0; i <= Cnt - 1; i++)
            {
                // ２番目の列を取り出し
                Label3.Text += GKitSpread1.Record.Rows[0].Cells[1].Items[i].Check.ToString() + "<br>";
            }
        }

        // 記録を列単位で処理してみる
        private void Button3_Click(object sender, EventArgs e)
        {
            Label4.Text = string.Empty;

            int Cnt;
            Cnt = GKitSpread.GetRecordCountFromRequest(Request, GKitSpread1.ID);

            // 最初のレコードから記録数分ループする
            int i;
            for (i = 0; i <= Cnt - 1; i++)
            {
                // ３番めの列を取り出し
                Label4.Text += GKitSpread1.Record.Rows[0].Cells[2].Items[i].Select.ToString() + "<br>";
            }
        }
    }
}
