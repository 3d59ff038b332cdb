/*
 * Demonstrates styling a spreadsheet grid whose records are laid out over layout rows 0 to 2. On
 * every request, Page_Load numbers the records in layout row 0, column 0, and adds four sample
 * records item by item. It also sets fonts on chosen layout rows and cells. Button1_Click then
 * reads a layout row and a column from the two text boxes. For each radio button, it either sets a
 * colour or resets it to Color.Empty, on that row, that cell, the whole grid, or layout row 1.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using FFC.GKit.Web.Spreadsheet;

namespace GKitNetWeb_SampC
{
	/// <summary>
	/// WebForm1 の概要の説明です。
	/// </summary>
    public class WebForm1 : System.Web.UI.Page
    {
#region "変数定義"
        /// <summary>
        /// ASP.NET binds these fields to the controls with the same ID in the page markup. In
        /// Button1_Click, RadioButton1 to RadioButton5 switch, in that order, the back, fore,
        /// border, even-row and odd-row colours.
        /// </summary>
        protected FFC.GKit.Web.Spreadsheet.GKitSpread GKitSpread1;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.Label Label4;
        protected System.Web.UI.WebControls.TextBox TextBox2;
        protected System.Web.UI.WebControls.Label Label3;
        protected System.Web.UI.WebControls.TextBox TextBox1;
        protected System.Web.UI.WebControls.Label Label2;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.RadioButton RadioButton5;
        protected System.Web.UI.WebControls.RadioButton RadioButton4;
        protected System.Web.UI.WebControls.RadioButton RadioButton3;
        protected System.Web.UI.WebControls.RadioButton RadioButton2;
        protected System.Web.UI.WebControls.RadioButton RadioButton1;
        protected System.Web.UI.WebControls.Label Label5;
#endregion

        /// <summary>
        /// There is no IsPostBack check, so this runs on postbacks too and adds all the items below
        /// on every request.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            long i;
            // Adds one item per record to layout row 0, column 0, holding the record's zero-based
            // index. For example, with RecordCount 4 the items read 0, 1, 2 and 3.
            for (i = 0; i < this.GKitSpread1.RecordCount; i++)
            {
                this.GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(i.ToString()));
            }
            // Each cell keeps one item per record, so the first item added to each cell belongs to
            // record 0, the second to record 1, and so on. Each record fills row 0 columns 1 and
            // 2, row 1 columns 1 to 4, and row 2 column 1.
            this.GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("111111"));
            this.GKitSpread1.Record.Rows[1].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("青葉　健一"));
            this.GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("aoba@mail1.example"));
            this.GKitSpread1.Record.Rows[1].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("000-111-0001"));
            this.GKitSpread1.Record.Rows[1].Cells[3].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("000-111-0002"));
            this.GKitSpread1.Record.Rows[1].Cells[4].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("000-0001"));
            this.GKitSpread1.Record.Rows[2].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("架空県見本市北区本町1234"));

            // Fonts are set on cells and whole layout rows, not on items. Their position among the
            // Items.Add calls therefore ties them to no single record.
            this.GKitSpread1.Record.Rows[0].Cells[1].Font.Bold = true;
            this.GKitSpread1.Record.Rows[0].Cells[2].Font.Italic = true;
            this.GKitSpread1.Record.Rows[0].Cells[2].Font.Name = "HG正楷書体-PRO";
            // Row 0, column 3 gets a font here but no items anywhere in this method.
            this.GKitSpread1.Record.Rows[0].Cells[3].Font.Name = "HG正楷書体-PRO";

            // A font set on a whole layout row is separate from the cell-level settings in that
            // row, such as the bold cell set next.
            this.GKitSpread1.Record.Rows[1].Font.Name = "ＭＳ Ｐ明朝";
            this.GKitSpread1.Record.Rows[1].Cells[1].Font.Bold = true;
            this.GKitSpread1.Record.Rows[2].Font.Name = "HGP創英角ｺﾞｼｯｸUB";
            this.GKitSpread1.Record.Rows[2].Font.Italic = true;


            // Second record. The next two blocks add the third and fourth records in the same cell
            // order.
            this.GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("222222"));
            this.GKitSpread1.Record.Rows[1].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("川村　次郎"));
            this.GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("kawamura@mail2.example"));
            this.GKitSpread1.Record.Rows[1].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("000-222-0001"));
            this.GKitSpread1.Record.Rows[1].Cells[3].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("000-222-0001"));
            this.GKitSpread1.Record.Rows[1].Cells[4].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("000-0002"));
            this.GKitSpread1.Record.Rows[2].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("架空県見本市南区中町３丁目23-34"));

            this.GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("333333"));
            this.GKitSpread1.Record.Rows[1].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("森下　花子"));
            this.GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("hanako@mail3.example"));
            this.GKitSpread1.Record.Rows[1].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("000-333-0001"));
            // An empty string still adds an item, which keeps every cell's item count equal to the
            // number of records.
            this.GKitSpread1.Record.Rows[1].Cells[3].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(""));
            this.GKitSpread1.Record.Rows[1].Cells[4].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("000-0003"));
            this.GKitSpread1.Record.Rows[2].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("架空県見本市東区東町877 サンプル荘11"));

            this.GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("444444"));
            this.GKitSpread1.Record.Rows[1].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("高野　誠"));
            this.GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("makoto@mail3.example"));
            this.GKitSpread1.Record.Rows[1].Cells[2].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("000-333-0002"));
            this.GKitSpread1.Record.Rows[1].Cells[3].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem(""));
            this.GKitSpread1.Record.Rows[1].Cells[4].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("000-0003"));
            this.GKitSpread1.Record.Rows[2].Cells[1].Items.Add(new FFC.GKit.Web.Spreadsheet.RecordItem("架空県見本市西区西町124 サンプル荘12"));
        }
		#region Web フォーム デザイナで生成されたコード 
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: この呼び出しは、ASP.NET Web フォーム デザイナで必要です。
			//
			InitializeComponent();
			// InitializeComponent runs first, so the Click and Load handlers are attached before
			// base.OnInit raises Init and before ASP.NET raises Load.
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

        /// <summary>
        /// Applies colours from the radio buttons. TextBox1 picks a layout row and TextBox2 a
        /// column. A blank, non-numeric or out-of-range row number colours the whole grid instead. The
        /// border colour and the even/odd colours of layout row 1 are applied in every case.
        /// </summary>
        private void Button1_Click(object sender, System.EventArgs e)
        {
            int index, index2;
            bool blnOk = true;
            bool blnOk2 = true;

            // This parse only tests the text and discards the result. int.Parse throws not just on
            // blank or non-numeric text but also on out-of-range text such as "9999999999", and
            // each of these sets blnOk to false.
            try
            {
                int.Parse(this.TextBox1.Text);
            }
            catch
            {
                blnOk = false;
            }
            if (blnOk)
            {
                index = int.Parse(this.TextBox1.Text);
                // Negative numbers parse but fail this check, so "-1" goes to the whole-grid
                // branch just like text. With Rows.Count 3, "2" is the last row accepted.
                if (index >= 0 && index < GKitSpread1.Record.Rows.Count)
                { 
                    //１行の背景色指定
                    if (RadioButton1.Checked == true)
                    {
                        // RadioButton1 drives back colours at every level: blue for a row, green
                        // for a cell, yellow for the grid. RadioButton2 drives fore colours in the
                        // same way: dark red, dark sea green and dark slate blue.
                        GKitSpread1.Record.Rows[index].BackColor = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        // When the radio is off, Color.Empty is assigned. A row coloured on an
                        // earlier click is therefore set back to Color.Empty when the same row is
                        // chosen again with the radio off.
                        GKitSpread1.Record.Rows[index].BackColor = System.Drawing.Color.Empty;
                    }
                    //１行の文字の色指定
                    if (RadioButton2.Checked == true)
                    {
                        GKitSpread1.Record.Rows[index].ForeColor = System.Drawing.Color.DarkRed;
                    }
                    else
                    {
                        GKitSpread1.Record.Rows[index].ForeColor = System.Drawing.Color.Empty;
                    }
                    //ブランクだったら、セル指定なしで終わる
                    try
                    {
                        // TextBox2 is only read once the row number is valid. Blank or bad text
                        // here skips the cell but keeps the row colours just set.
                        int.Parse(this.TextBox2.Text);
                    }
                    catch
                    {
                        blnOk2 = false;
                    }
                    if (blnOk2)
                    {
                        index2 = int.Parse(this.TextBox2.Text);
                        // The column is bounded by the grid's Columns.Count. For example, row "2"
                        // and column "1" with RadioButton1 checked make layout row 2 blue and its
                        // cell 1 green.
                        if (index2 >= 0 && index2 < GKitSpread1.Columns.Count)
                        {
                            //１セルの背景色の変更
                            if (RadioButton1.Checked == true)
                            {
                                GKitSpread1.Record.Rows[index].Cells[index2].BackColor = System.Drawing.Color.Green;
                            }
                            else
                            {
                                GKitSpread1.Record.Rows[index].Cells[index2].BackColor = System.Drawing.Color.Empty;
                            }
                            //１セルの文字色の変更
                            if (RadioButton2.Checked == true)
                            {
                                GKitSpread1.Record.Rows[index].Cells[index2].ForeColor = System.Drawing.Color.DarkSeaGreen;
                            }
                            else
                            {
                                GKitSpread1.Record.Rows[index].Cells[index2].ForeColor = System.Drawing.Color.Empty;
                            }
                        }
                    }
                }
                else
                {
                    // Reached when the number parsed but is out of range. These are the same
                    // grid-wide assignments as in the non-numeric branch below.
                    if (RadioButton1.Checked == true)
                    {
                        GKitSpread1.BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        GKitSpread1.BackColor = System.Drawing.Color.Empty;
                    }
                    if (RadioButton2.Checked == true)
                    {
                        GKitSpread1.ForeColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        GKitSpread1.ForeColor = System.Drawing.Color.Empty;
                    }
                }
            }
            else
            {
                if (RadioButton1.Checked == true)
                {
                    GKitSpread1.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    GKitSpread1.BackColor = System.Drawing.Color.Empty;
                }
                if (RadioButton2.Checked == true)
                {
                    GKitSpread1.ForeColor = System.Drawing.Color.DarkSlateBlue;
                }
                else
                {
                    GKitSpread1.ForeColor = System.Drawing.Color.Empty;
                }
            }
            //罫線の色指定
            if (RadioButton3.Checked == true)
            {
                // The border colour is set on the grid itself, not on a row or a cell.
                GKitSpread1.BorderColor = System.Drawing.Color.DeepPink;
            }
            else
            {
                GKitSpread1.BorderColor = System.Drawing.Color.Empty;
            }
            //１行の偶数行の色
            if (RadioButton4.Checked == true)
            {
                // The even and odd colours are set independently. With only RadioButton5 checked,
                // EvenBackColor is reset to Color.Empty while OddBackColor becomes sky blue.
                GKitSpread1.Record.Rows[1].EvenBackColor = System.Drawing.Color.MediumSeaGreen;
            }
            else
            {
                GKitSpread1.Record.Rows[1].EvenBackColor = System.Drawing.Color.Empty;
            }
            //１行の奇数行の色
            if (RadioButton5.Checked == true)
            {
                GKitSpread1.Record.Rows[1].OddBackColor = System.Drawing.Color.SkyBlue;
            }
            else
            {
                GKitSpread1.Record.Rows[1].OddBackColor = System.Drawing.Color.Empty;
            }
        }

    }
}
