/*
 * Reports which in-grid button was pressed on a posted spreadsheet. Assigning the GKitSpread1
 * property subscribes GKitSpread1_ButtonClick to the control's ButtonClick event. Page_Load passes
 * the posted Request to the control on postback. The handler then writes the row, column and
 * record index from ButtonEventArgs into Label2.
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
    public class Sample06 : System.Web.UI.Page
    {
        private GKitSpread _GKitSpread1;

        protected virtual System.Web.UI.WebControls.Label Label1 { get; set; }
        /// <summary>
        /// The constructor wires only Init and Load, so this setter is where ButtonClick gets its
        /// handler. It detaches first, which keeps one subscription per assigned control.
        /// </summary>
        protected virtual GKitSpread GKitSpread1
        {
            get { return _GKitSpread1; }
            set
            {
                if (_GKitSpread1 != null)
                {
                    _GKitSpread1.ButtonClick -= GKitSpread1_ButtonClick;
                }
                _GKitSpread1 = value;
                if (_GKitSpread1 != null)
                {
                    _GKitSpread1.ButtonClick += GKitSpread1_ButtonClick;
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

        public Sample06()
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
                // This runs only on postback, before the control raises its event handlers.
                GKitSpread1.CopyRequestToListItemCollection(Request);
            }
        }

        // クライアントボタン押下時のイベント    
        private void GKitSpread1_ButtonClick(object sender, ButtonEventArgs e)
        {
            // The first line uses plain assignment and the later lines use +=. Each click
            // therefore replaces the previous report instead of adding to it.
            Label2.Text = "押下されたボタンの位置<br/><br/>";
            Label2.Text += "行インデックス：" + e.RowIndex.ToString() + "<br/>";
            Label2.Text += "列インデックス：" + e.ColumnIndex.ToString() + "<br/>";
            Label2.Text += "レコードインデックス：" + e.RecordIndex.ToString() + "<br/>";
        }
    }
}
