/*
 * Reads the same posted spreadsheet column by column, using static GKitSpread methods that take
 * the Request and the control's ID directly. Each handler clears its label, gets the record count,
 * and fetches one typed array: string for text, bool for check, int for select. It then appends
 * one line per record, each followed by <br>. Page_Load still hands the Request to GKitSpread1 on
 * postback, although these handlers never read GKitSpread1.Record.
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
    public class Sample05 : System.Web.UI.Page
    {
        private System.Web.UI.WebControls.Button _Button1;
        private System.Web.UI.WebControls.Button _Button2;
        private System.Web.UI.WebControls.Button _Button3;

        protected virtual System.Web.UI.WebControls.Label Label1 { get; set; }
        protected virtual GKitSpread GKitSpread1 { get; set; }
        /// <summary>
        /// The setter detaches from the old button, then attaches to the new one. Each assigned
        /// button therefore carries exactly one Button1_Click subscription.
        /// </summary>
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
        protected virtual System.Web.UI.WebControls.Label Label3 { get; set; }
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
        protected virtual System.Web.UI.WebControls.Label Label4 { get; set; }

        #region " Web フォーム デザイナで生成されたコード "
        //注意: 以下のプレースホルダ宣言は、Web フォーム デザイナで必要です。
        //Web フォーム デザイナで変更しないでください。

        private object designerPlaceholderDeclaration;

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Init and Load are wired here. Page_Init only calls the empty InitializeComponent.
        /// </summary>
        public Sample05()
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
            // ポストバックの場合
            if (IsPostBack == true)
            {
                // This runs only on postback, and Load fires before the button Click handlers of
                // the same request.
                GKitSpread1.CopyRequestToListItemCollection(Request);
            }
        }

        // 列単位でテキストを取り出す
        private void Button1_Click(object sender, EventArgs e)
        {
            // The label is cleared so its earlier text is not added to again on the next click.
            Label2.Text = string.Empty;

            int Cnt;
            string[] Items;
            Cnt = GKitSpread.GetRecordCountFromRequest(Request, GKitSpread1.ID);
            // The last two arguments are 0, 0 here, 0, 1 in Button2_Click and 0, 2 in
            // Button3_Click. These are the same pairs as the Rows[0].Cells[n] indexes Sample04
            // uses.
            Items = GKitSpread.GetTextArrayFromRequest(Request, GKitSpread1.ID, 0, 0);

            // 記録数分ループ
            int i;
            // The loop bound is Cnt, not Items.Length, so Items must hold at least Cnt entries.
            // With Cnt = 2 and three elements, the third element is never shown. Text is encoded
            // because posted strings are joined with <br> into markup.
            for (i = 0; i <= Cnt - 1; i++)
            {
                // ラベルに値を追加
                Label2.Text += HttpUtility.HtmlEncode(Items[i]) + "<br>";
            }
        }

        // 列単位でチェック状態を取り出す
        private void Button2_Click(object sender, EventArgs e)
        {
            Label3.Text = string.Empty;

            int Cnt;
            bool[] Items;
            Cnt = GKitSpread.GetRecordCountFromRequest(Request, GKitSpread1.ID);
            Items = GKitSpread.GetCheckArrayFromRequest(Request, GKitSpread1.ID, 0, 1);

            // 記録数分ループ
            int i;
            // Items is a bool array, so each line reads True or False.
            for (i = 0; i <= Cnt - 1; i++)
            {
                // ラベルに値を追加
                Label3.Text += Items[i].ToString() + "<br>";
            }
        }

        // 列単位で選択状態を取り出す
        private void Button3_Click(object sender, EventArgs e)
        {
            Label4.Text = string.Empty;

            int Cnt;
            int[] Items;
            Cnt = GKitSpread.GetRecordCountFromRequest(Request, GKitSpread1.ID);
            Items = GKitSpread.GetSelectArrayFromRequest(Request, GKitSpread1.ID, 0, 2);

            // 記録数分ループ
            int i;
            // Each record's int value is printed as a decimal number without encoding.
            for (i = 0; i <= Cnt - 1; i++)
            {
                // ラベルに値を追加
                Label4.Text += Items[i].ToString() + "<br>";
            }
        }
    }
}
