/*
 * Lists a check value per record from a posted spreadsheet when Button1 is clicked. Page_Load
 * passes the Request to GKitSpread1 on postback. Button1_Click then clears Label2, reads the
 * record count and a bool array from the Request by the control's ID, and appends each value
 * followed by <br>.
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
    public class Sample07 : System.Web.UI.Page
    {
        private System.Web.UI.WebControls.Button _Button1;

        protected virtual System.Web.UI.WebControls.Label Label1 { get; set; }
        protected virtual GKitSpread GKitSpread1 { get; set; }
        /// <summary>
        /// The setter detaches from the old button before attaching to the new one. This keeps a
        /// single Button1_Click subscription per assigned button.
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

        #region " Web フォーム デザイナで生成されたコード "

        //注意: 以下のプレース ホルダ宣言は、Web フォーム デザイナで必要です。
        //Web フォーム デザイナで変更しないでください。

        private object designerPlaceholderDeclaration;

        private void InitializeComponent()
        {
        }

        public Sample07()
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
                GKitSpread1.CopyRequestToListItemCollection(Request);
            }
        }

        // 全レコードの先頭列のチェック状態を取り出す
        private void Button1_Click(object sender, EventArgs e)
        {
            // The label is cleared so earlier output carried across postbacks is not repeated.
            Label2.Text = string.Empty;
            
            int Cnt;
            bool[] Items;
            Cnt = GKitSpread.GetRecordCountFromRequest(Request, GKitSpread1.ID);
            // Unlike the per-column calls in Sample05, this call takes no index arguments. The
            // loop below indexes the array by record, up to Cnt - 1.
            Items = GKitSpread.GetRecordCheckFromRequest(Request, GKitSpread1.ID);
        
            // 記録数分ループ
            int i;
            // Items must have at least Cnt elements. For example, Cnt = 3 prints three lines, each
            // True or False, and Cnt = 0 leaves the label empty.
            for (i = 0; i <= Cnt - 1; i++)
            {
                // ラベルに値を追加
                Label2.Text += Items[i].ToString() + "<br>";
            }

        }
    }
}
