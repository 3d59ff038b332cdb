/*
 * Code-behind for a page whose GKitSpread control is seeded with fixed sample data on the first
 * request. The constructor wires Init and Load; Init runs the empty InitializeComponent, and Load
 * chooses between seeding and passing the request to the control. All values go into the item
 * lists of cells 0 to 5 of record row 0, and each cell gets eight items at indexes 0 to 7. Cells 0
 * to 3 take Text, cell 4 takes integer Select values and cell 5 takes boolean Check values. On
 * postbacks the seed is skipped, so the literals are written only on the initial load.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FFC.GKit.Web.Spreadsheet;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BasicSample_VB
{
    public class Sample02 : Page
    {
        public Sample02()
        {
            Load += new EventHandler(Page_Load);
            Init += new EventHandler(Page_Init);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
        }

        private void Page_Init(object sender, EventArgs e)
        {
            InitializeComponent();
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // IsPostBack is false only for the initial request, and the seed block and the Request
            // copy below are exclusive branches, so each request runs exactly one of them.
            if (!IsPostBack)
            {
                // Items.Create(8) is called before any item of this cell is indexed, and every
                // index used below runs from 0 to 7, matching that count; an index of 8 or more
                // would lie outside the eight items created.
                this.GKitSpread1.Record.Rows[0].Cells[0].Items.Create(8);
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[0].Text = "BNUI0001";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[1].Text = "BNUI0002";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[2].Text = "BNUI0003";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[3].Text = "BNUI0004";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[4].Text = "BNUI0005";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[5].Text = "BNUI0006";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[6].Text = "BNUI0007";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[7].Text = "BNUI0008";
                // Cells 1 to 3 repeat the same pattern of Create(8) followed by eight Text
                // assignments; repeated texts, as at items 1 and 5 of this cell, are stored as
                // given because nothing here checks for duplicates.
                this.GKitSpread1.Record.Rows[0].Cells[1].Items.Create(8);
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[0].Text = "リンゴ";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[1].Text = "イチゴ";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[2].Text = "ミカン";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[3].Text = "モモ";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[4].Text = "バナナ";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[5].Text = "イチゴ";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[6].Text = "パイナップル";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[7].Text = "リンゴ";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items.Create(8);
                // These numbers are stored as strings in Text, so the value at item 2 is the text
                // "10", not an integer.
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[0].Text = "3";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[1].Text = "5";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[2].Text = "10";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[3].Text = "2";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[4].Text = "3";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[5].Text = "8";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[6].Text = "2";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[7].Text = "5";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items.Create(8);
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[0].Text = "森本";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[1].Text = "佐藤";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[2].Text = "小林";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[3].Text = "中村";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[4].Text = "堀田";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[5].Text = "森本";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[6].Text = "佐藤";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[7].Text = "佐藤";
                // Cell 4 is filled through Select instead of Text; the integers assigned range
                // from 0 to 4, and this method sets no ListItems array for the cell.
                this.GKitSpread1.Record.Rows[0].Cells[4].Items.Create(8);
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[0].Select = 3;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[1].Select = 1;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[2].Select = 0;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[3].Select = 1;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[4].Select = 4;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[5].Select = 3;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[6].Select = 1;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[7].Select = 1;
                // Cell 5 is filled through the boolean Check property; items 0, 2, 6 and 7 are
                // true and the other four are false.
                this.GKitSpread1.Record.Rows[0].Cells[5].Items.Create(8);
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[0].Check = true;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[1].Check = false;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[2].Check = true;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[3].Check = false;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[4].Check = false;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[5].Check = false;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[6].Check = true;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[7].Check = true;
            }
            else
            {
                // On a round trip the literals above are not assigned, so this call is the only
                // step in Page_Load that touches the control's items.
                GKitSpread1.CopyRequestToListItemCollection(Request);
            }
        }

        /// <summary>
        /// 
        /// Label1
        /// 
        /// </summary>

        protected virtual Label Label1
        {
            get { return _Label1; }
            // Synchronized makes this setter lock on the page instance while it assigns the field;
            // the getter takes no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }

        /// <summary>
        /// 
        /// GKitSpread1
        /// 
        /// </summary>

        protected virtual GKitSpread GKitSpread1
        {
            get { return _GKitSpread1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _GKitSpread1 = value; }
        }

        /// <summary>
        /// 
        /// Button1
        /// 
        /// </summary>

        protected virtual Button Button1
        {
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Button1 = value; }
        }

        /// <summary>
        /// 
        /// Label1
        /// 
        /// </summary>

        private Label _Label1;

        /// <summary>
        /// 
        /// GKitSpread1
        /// 
        /// </summary>

        private GKitSpread _GKitSpread1;

        /// <summary>
        /// 
        /// Button1
        /// 
        /// </summary>

        private Button _Button1;

        private object designerPlaceholderDeclaration;
    }
}
