/*
 * Fills a GKitSpread grid with sample entries on load and lets a button restyle it. Page_Load
 * numbers the entries in row 0, cell 0, then appends four groups of sample values to fixed row and
 * cell positions and sets fonts on rows and cells. Button1_Click reads a row index from TextBox1
 * and a column index from TextBox2. Depending on five radio buttons, it colors that row and cell,
 * or the whole grid when the row index is unusable, then sets the border and row 1's even and odd
 * backgrounds. On a postback Load runs before the click handler, so a click always sees the data
 * Load has just added.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using FFC.GKit.Web.Spreadsheet;
using System.Runtime.CompilerServices;

namespace ApplicationSample_VB
{
	public class listAddr : System.Web.UI.Page
	{
		
		/// <summary>
		/// The attribute names the property that wraps this field; every control field below is
		/// paired with its property the same way.
		/// </summary>
		[AccessedThroughProperty("GKitSpread1")]
		GKitSpread _GKitSpread1;
		
		[AccessedThroughProperty("Label1")]
		Label _Label1;
		
		[AccessedThroughProperty("Label2")]
		Label _Label2;
		
		[AccessedThroughProperty("Label3")]
		Label _Label3;
		
		[AccessedThroughProperty("Label4")]
		Label _Label4;
		
		[AccessedThroughProperty("TextBox1")]
		TextBox _TextBox1;
		
		[AccessedThroughProperty("TextBox2")]
		TextBox _TextBox2;
		
		[AccessedThroughProperty("Button1")]
		Button _Button1;
		
		[AccessedThroughProperty("RadioButton1")]
		RadioButton _RadioButton1;
		
		[AccessedThroughProperty("RadioButton2")]
		RadioButton _RadioButton2;
		
		[AccessedThroughProperty("RadioButton3")]
		RadioButton _RadioButton3;
		
		[AccessedThroughProperty("RadioButton4")]
		RadioButton _RadioButton4;
		
		[AccessedThroughProperty("RadioButton5")]
		RadioButton _RadioButton5;
		
		[AccessedThroughProperty("Label5")]
		Label _Label5;
		
		object designerPlaceholderDeclaration;
		
		/// <summary>
		/// Subscribes the page's own handlers; Init fires before Load, so InitializeComponent has
		/// run by the time Page_Load fills the grid.
		/// </summary>
		public listAddr():base()
		{
			Init += Page_Init;
			Load += Page_Load;
		}
		
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
		}
		
		/// <summary>
		/// Setters of these wrapper properties are synchronized on the page instance, so two
		/// threads setting controls of the same page run one after the other.
		/// </summary>
		protected virtual GKitSpread GKitSpread1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _GKitSpread1; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _GKitSpread1 = value; }
		}
		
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
		
		protected virtual TextBox TextBox1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TextBox1; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox1 = value; }
		}
		
		protected virtual TextBox TextBox2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TextBox2; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox2 = value; }
		}
		
		protected virtual Button Button1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button1; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Moves the click handler from the old button to the new one: it is removed first,
				// so assigning the same button again leaves one subscription, and assigning null
				// only detaches it.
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
		
		protected virtual RadioButton RadioButton1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _RadioButton1; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _RadioButton1 = value; }
		}
		
		protected virtual RadioButton RadioButton2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _RadioButton2; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _RadioButton2 = value; }
		}
		
		protected virtual RadioButton RadioButton3
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _RadioButton3; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _RadioButton3 = value; }
		}
		
		protected virtual RadioButton RadioButton4
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _RadioButton4; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _RadioButton4 = value; }
		}
		
		protected virtual RadioButton RadioButton5
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _RadioButton5; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _RadioButton5 = value; }
		}
		
		protected virtual Label Label5
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label5; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}

		private void Page_Init(object sender, EventArgs e)
		{
			//CODEGEN: このメソッド呼び出しは、Web Form デザイナで必要です
			//変更しないでください。
			InitializeComponent();
		}

		private void Page_Load(object sender, EventArgs e)
		{
			long num;

			// Adds one item per entry to row 0, cell 0, counting from 0. With RecordCount 4 the
			// items are "0", "1", "2" and "3"; with RecordCount 0 or less the loop adds nothing.
			for(num = 0; num <= (GKitSpread1.RecordCount - 1); num++) {
				GKitSpread1.Record.Rows[0].Cells[0].Items.Add(new RecordItem(num.ToString()));
			}
			
			//仮ｾｯﾄ
			GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new RecordItem("111111"));
			GKitSpread1.Record.Rows[1].Cells[1].Items.Add(new RecordItem("見本\u3000一号"));
			GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new RecordItem("user1@mail.example"));
			GKitSpread1.Record.Rows[1].Cells[2].Items.Add(new RecordItem("000-000-0001"));
			GKitSpread1.Record.Rows[1].Cells[3].Items.Add(new RecordItem("000-000-0002"));
			GKitSpread1.Record.Rows[1].Cells[4].Items.Add(new RecordItem("000-0001"));
			GKitSpread1.Record.Rows[2].Cells[1].Items.Add(new RecordItem("見本県見本市一丁目1"));
			//ﾌｫﾝﾄ設定
			GKitSpread1.Record.Rows[0].Cells[1].Font.Bold = true;
			GKitSpread1.Record.Rows[0].Cells[2].Font.Italic = true;
			GKitSpread1.Record.Rows[0].Cells[2].Font.Name = "HG正楷書体-PRO";
			GKitSpread1.Record.Rows[0].Cells[3].Font.Name = "HG正楷書体-PRO";
			
			// Fonts go either on a single cell or, as for rows 1 and 2, on a whole row; cell 1 of
			// row 1 also gets bold on top of its row-wide font.
			GKitSpread1.Record.Rows[1].Font.Name = "ＭＳ Ｐ明朝";
			GKitSpread1.Record.Rows[1].Cells[1].Font.Bold = true;
			GKitSpread1.Record.Rows[2].Font.Name = "HGP創英角ｺﾞｼｯｸUB";
			GKitSpread1.Record.Rows[2].Font.Italic = true;
			//仮ｾｯﾄ
			GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new RecordItem("222222"));
			// Like the first group, this one and the two below each append one item to the same
			// seven cells, so each of those cells ends with four items in group order.
			GKitSpread1.Record.Rows[1].Cells[1].Items.Add(new RecordItem("見本\u3000二号"));
			GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new RecordItem("user2@mail.example"));
			GKitSpread1.Record.Rows[1].Cells[2].Items.Add(new RecordItem("000-000-0003"));
			GKitSpread1.Record.Rows[1].Cells[3].Items.Add(new RecordItem("000-000-0003"));
			GKitSpread1.Record.Rows[1].Cells[4].Items.Add(new RecordItem("000-0002"));
			GKitSpread1.Record.Rows[2].Cells[1].Items.Add(new RecordItem("見本県見本市二丁目2"));
			
			//仮ｾｯﾄ
			GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new RecordItem("333333"));
			GKitSpread1.Record.Rows[1].Cells[1].Items.Add(new RecordItem("見本\u3000三号"));
			GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new RecordItem("user3@corp.example"));
			GKitSpread1.Record.Rows[1].Cells[2].Items.Add(new RecordItem("000-000-0004"));
			// An empty string still adds an item, which keeps cell 3 of row 1 at one item per
			// group like the other cells.
			GKitSpread1.Record.Rows[1].Cells[3].Items.Add(new RecordItem(""));
			GKitSpread1.Record.Rows[1].Cells[4].Items.Add(new RecordItem("000-0003"));
			GKitSpread1.Record.Rows[2].Cells[1].Items.Add(new RecordItem("見本県見本市三丁目3 見本ハイツ11"));
			
			//仮ｾｯﾄ
			GKitSpread1.Record.Rows[0].Cells[1].Items.Add(new RecordItem("444444"));
			GKitSpread1.Record.Rows[1].Cells[1].Items.Add(new RecordItem("見本\u3000四号"));
			GKitSpread1.Record.Rows[0].Cells[2].Items.Add(new RecordItem("user4@corp.example"));
			GKitSpread1.Record.Rows[1].Cells[2].Items.Add(new RecordItem("000-000-0005"));
			GKitSpread1.Record.Rows[1].Cells[3].Items.Add(new RecordItem(""));
			GKitSpread1.Record.Rows[1].Cells[4].Items.Add(new RecordItem("000-0003"));
			GKitSpread1.Record.Rows[2].Cells[1].Items.Add(new RecordItem("見本県見本市四丁目4 見本ハイツ12"));
			
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			
			// Only a TextBox1 value that IsNumeric accepts reaches the row branch; anything else,
			// including an empty box, falls to the last branch and styles the whole grid.
			if (Microsoft.VisualBasic.Information.IsNumeric(TextBox1.Text)) {
				long x;
				
				x = Microsoft.VisualBasic.CompilerServices.Conversions.ToLong(TextBox1.Text);
				
				// A row index must lie between 0 and Record.Rows.Count - 1, which also keeps the
				// int casts below in range. "-1" or a value past the end colors the whole grid
				// instead, as in the non-numeric case.
				if (x >= 0 && x < GKitSpread1.Record.Rows.Count) {
					// Each radio button sets its color when checked and writes Color.Empty when
					// not, so every click overwrites whatever color an earlier click left on the
					// same target.
					if (RadioButton1.Checked) {
						GKitSpread1.Record.Rows[(int)x].BackColor = System.Drawing.Color.Blue;
					} else {
						GKitSpread1.Record.Rows[(int)x].BackColor = System.Drawing.Color.Empty;
					}
					if (RadioButton2.Checked) {
						GKitSpread1.Record.Rows[(int)x].ForeColor = System.Drawing.Color.DarkRed;
					} else {
						GKitSpread1.Record.Rows[(int)x].ForeColor = System.Drawing.Color.Empty;
					}

					
					// Cell styling is reached only after a valid row was styled; a non-numeric or
					// out-of-range TextBox2 skips it and leaves the grid-wide colors untouched.
					if (Microsoft.VisualBasic.Information.IsNumeric(TextBox2.Text)) {
						long y;
						
						y = Microsoft.VisualBasic.CompilerServices.Conversions.ToLong(TextBox2.Text);
						
						// The column index is bounded by the control's Columns.Count. Example:
						// TextBox1 "1", TextBox2 "3" and only RadioButton1 checked give row 1 a
						// Blue back and empty fore color, and cell 3 of that row a Green back and
						// empty fore color.
						if (y >= 0 && y < GKitSpread1.Columns.Count) {
							if (RadioButton1.Checked) {
								GKitSpread1.Record.Rows[(int)x].Cells[(int)y].BackColor = System.Drawing.Color.Green;
							} else {
								GKitSpread1.Record.Rows[(int)x].Cells[(int)y].BackColor = System.Drawing.Color.Empty;
							}
							if (RadioButton2.Checked) {
								GKitSpread1.Record.Rows[(int)x].Cells[(int)y].ForeColor = System.Drawing.Color.DarkSeaGreen;
							} else {
								GKitSpread1.Record.Rows[(int)x].Cells[(int)y].ForeColor = System.Drawing.Color.Empty;
							}
						}
					}
				} else {
					// Grid-wide colors are written only in these two fallback branches; a valid
					// row index leaves any earlier grid colors as they were.
					if (RadioButton1.Checked) {
						GKitSpread1.BackColor = System.Drawing.Color.Yellow;
					} else {
						GKitSpread1.BackColor = System.Drawing.Color.Empty;
					}
					if (RadioButton2.Checked) {
						GKitSpread1.ForeColor = System.Drawing.Color.DarkSlateBlue;
					} else {
						GKitSpread1.ForeColor = System.Drawing.Color.Empty;
					}
				}
			} else {
				if (RadioButton1.Checked) {
					GKitSpread1.BackColor = System.Drawing.Color.Yellow;
				} else {
					GKitSpread1.BackColor = System.Drawing.Color.Empty;
				}
				if (RadioButton2.Checked) {
					GKitSpread1.ForeColor = System.Drawing.Color.DarkSlateBlue;
				} else {
					GKitSpread1.ForeColor = System.Drawing.Color.Empty;
				}
			}
			
			
			//枠
			if (RadioButton3.Checked) {
				// The border color depends only on RadioButton3 and is set on every click,
				// whatever the text boxes hold.
				GKitSpread1.BorderColor = System.Drawing.Color.DeepPink;
			} else {
				GKitSpread1.BorderColor = System.Drawing.Color.Empty;
			}
			
			//偶数行
			if (RadioButton4.Checked) {
				// Even and odd background colors always go on row 1, not on the row chosen in
				// TextBox1.
				GKitSpread1.Record.Rows[1].EvenBackColor = System.Drawing.Color.MediumSeaGreen;
			} else {
				GKitSpread1.Record.Rows[1].EvenBackColor = System.Drawing.Color.Empty;
			}
			
			//奇数行
			if (RadioButton5.Checked) {
				GKitSpread1.Record.Rows[1].OddBackColor = System.Drawing.Color.SkyBlue;
			} else {
				GKitSpread1.Record.Rows[1].OddBackColor = System.Drawing.Color.Empty;
			}
		}
	}
	
}
