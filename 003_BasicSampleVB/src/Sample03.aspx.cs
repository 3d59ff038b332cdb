/*
 * Code-behind for a page that builds a six-column, twenty-record GKitSpread table in code on every
 * request and fills it with sample data only on the first one. Page_Load first clears the control
 * and recreates its parts. It then sets the record count, the first column's width, the header
 * titles and colours, and the cell types of record row 0, including the option list of a combo-box
 * cell. Only after that layout is in place does it either seed item values on the first request or
 * pass the Request to the control on a postback. The constructor wires Init and Load, and Init
 * only runs the empty InitializeComponent.
 */
using System;
using System.Diagnostics;
using System.Drawing;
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
    public class Sample03 : Page
    {
        public Sample03()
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
            // Clear is called first on every request, postbacks included. The whole layout below
            // is then set again each time, so the table's shape does not depend on the branch
            // taken further down.
            GKitSpread1.Clear();

            // The 6 matches the six cells, 0 to 5, that the header and record rows use below, and
            // the 20 matches RecordCount and the twenty items, 0 to 19, filled in cell 0. Changing
            // either count means changing those indexes as well.
            GKitSpread1.CreateTableParts(1, 1, 6, 20);

            this.GKitSpread1.RecordCount = 20;

            // Unit built from an int is a pixel unit, so the first column, which shows the
            // two-digit numbers, is 40 pixels wide.
            GKitSpread1.Columns[0].Width = new Unit(40);

            // Header colours and alignment are set once on row 0 rather than on each of its six
            // cells, and only the titles are set cell by cell.
            this.GKitSpread1.Header.Rows[0].BackColor = Color.DarkBlue;
            this.GKitSpread1.Header.Rows[0].ForeColor = Color.LightGreen;
            this.GKitSpread1.Header.Rows[0].HorizontalAlign = HorizontalAlign.Center;
            this.GKitSpread1.Header.Rows[0].Cells[0].Text = "番号";
            this.GKitSpread1.Header.Rows[0].Cells[1].Text = "名前";
            this.GKitSpread1.Header.Rows[0].Cells[2].Text = "趣味";
            this.GKitSpread1.Header.Rows[0].Cells[3].Text = "住所";
            this.GKitSpread1.Header.Rows[0].Cells[4].Text = "血液型";
            this.GKitSpread1.Header.Rows[0].Cells[5].Text = "自動車免許";

            // Record row 0 gets Snow and Brown, while cell 0 gets its own Navy and LightGreen. Row
            // and cell colours are separate properties, so either can be changed without touching
            // the other.
            this.GKitSpread1.Record.Rows[0].BackColor = Color.Snow;
            this.GKitSpread1.Record.Rows[0].Cells[0].BackColor = Color.Navy;
            this.GKitSpread1.Record.Rows[0].ForeColor = Color.Brown;
            this.GKitSpread1.Record.Rows[0].Cells[0].ForeColor = Color.LightGreen;

            // Cell 0 is CellText, cells 1 to 3 are CellTextBox, cell 4 is CellComboBox and cell 5
            // is CellCheckBox. The seed below follows these types, writing Text to cells 0 to 3,
            // Select to cell 4 and Check to cell 5.
            this.GKitSpread1.Record.Rows[0].Cells[0].Type = CellType.CellText;
            this.GKitSpread1.Record.Rows[0].Cells[1].Type = CellType.CellTextBox;
            this.GKitSpread1.Record.Rows[0].Cells[2].Type = CellType.CellTextBox;
            this.GKitSpread1.Record.Rows[0].Cells[3].Type = CellType.CellTextBox;
            this.GKitSpread1.Record.Rows[0].Cells[4].Type = CellType.CellComboBox;
            this.GKitSpread1.Record.Rows[0].Cells[5].Type = CellType.CellCheckBox;
            // This four-entry array gives the combo-box cell its options. Every Select value
            // assigned below lies from 0 to 3, so shrinking the array below four entries would
            // leave some of those values beyond its last index.
            this.GKitSpread1.Record.Rows[0].Cells[4].ListItems = new string[] { "A型", "B型", "O型", "AB型" };

            // This text is set on the checkbox cell itself, not on its Items, unlike the
            // per-record Check values below.
            this.GKitSpread1.Record.Rows[0].Cells[5].Text = "取得済み";


            // The seed runs only on the first request. Because the layout above runs on every
            // request, a postback gets the same structure followed by the Request copy instead of
            // these literals.
            if (!IsPostBack)
            {
                // Cell 0 gets all twenty items, the zero-padded numbers 01 to 20, one for each of
                // the twenty records set by RecordCount.
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[0].Text = "01";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[1].Text = "02";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[2].Text = "03";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[3].Text = "04";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[4].Text = "05";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[5].Text = "06";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[6].Text = "07";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[7].Text = "08";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[8].Text = "09";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[9].Text = "10";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[10].Text = "11";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[11].Text = "12";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[12].Text = "13";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[13].Text = "14";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[14].Text = "15";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[15].Text = "16";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[16].Text = "17";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[17].Text = "18";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[18].Text = "19";
                this.GKitSpread1.Record.Rows[0].Cells[0].Items[19].Text = "20";

                // Cells 1 to 5 are assigned only for items 0 to 9, so records 10 to 19 receive no
                // values from this method.
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[0].Text = "高橋 健一";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[1].Text = "松本 由香";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[2].Text = "石田 大輔";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[3].Text = "村上 彩";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[4].Text = "西村 誠";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[5].Text = "藤田 真理";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[6].Text = "森 恵子";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[7].Text = "小野 千尋";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[8].Text = "原田 美穂";
                this.GKitSpread1.Record.Rows[0].Cells[1].Items[9].Text = "森本 和也";

                this.GKitSpread1.Record.Rows[0].Cells[2].Items[0].Text = "野球";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[1].Text = "音楽鑑賞";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[2].Text = "ゴルフ";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[3].Text = "バレーボール";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[4].Text = "読書";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[5].Text = "音楽鑑賞";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[6].Text = "映画";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[7].Text = "テニス";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[8].Text = "ショッピング";
                this.GKitSpread1.Record.Rows[0].Cells[2].Items[9].Text = "プログラミング";

                // Texts may repeat across items, for example at items 3 and 5 of this cell, and
                // are stored as given.
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[0].Text = "中野区";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[1].Text = "さいたま市";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[2].Text = "千葉市";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[3].Text = "川崎市";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[4].Text = "世田谷区";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[5].Text = "川崎市";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[6].Text = "港区";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[7].Text = "江戸川区";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[8].Text = "渋谷区";
                this.GKitSpread1.Record.Rows[0].Cells[3].Items[9].Text = "八王子市";

                // Select takes an integer rather than one of the ListItems strings; these values
                // run from 0 to 3.
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[0].Select = 0;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[1].Select = 0;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[2].Select = 3;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[3].Select = 2;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[4].Select = 1;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[5].Select = 2;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[6].Select = 1;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[7].Select = 0;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[8].Select = 2;
                this.GKitSpread1.Record.Rows[0].Cells[4].Items[9].Select = 2;
                // Check is set per item on the checkbox cell; items 0, 1, 2, 4, 5 and 8 are true
                // and the other four are false.
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[0].Check = true;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[1].Check = true;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[2].Check = true;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[3].Check = false;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[4].Check = true;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[5].Check = true;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[6].Check = false;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[7].Check = false;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[8].Check = true;
                this.GKitSpread1.Record.Rows[0].Cells[5].Items[9].Check = false;
            }
            else
            {
                // On a postback the literals are skipped. The Request is passed only after the
                // layout has been rebuilt, so this call runs against a table of the same six
                // columns and twenty records.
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
        /// Label1
        /// 
        /// </summary>

        private Label _Label1;

        /// <summary>
        /// 
        /// Button1
        /// 
        /// </summary>

        private Button _Button1;

        /// <summary>
        /// 
        /// GKitSpread1
        /// 
        /// </summary>

        private GKitSpread _GKitSpread1;

        private object designerPlaceholderDeclaration;
    }
}
