// Stand-in for the outside grid control library (not that library): the parts of a GKitSpread
// grid (header and record rows, cells, columns, record items), written from the pages' calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FFC.GKit.Web.Spreadsheet
{
	public enum CellType { CellText, CellTextBox, CellComboBox, CellCheckBox, CellRadioButton, CellButton }

	/// <summary>Colours, alignment and font of a row or a cell.</summary>
	[ParseChildren(true)]
	public abstract class StyledPart
	{
		internal readonly TableItemStyle Style = new TableItemStyle();

		public Color BackColor { get { return Style.BackColor; } set { Style.BackColor = value; } }
		public Color ForeColor { get { return Style.ForeColor; } set { Style.ForeColor = value; } }
		public HorizontalAlign HorizontalAlign { get { return Style.HorizontalAlign; } set { Style.HorizontalAlign = value; } }
		public FontInfo Font { get { return Style.Font; } }

		/// <summary>The colours a click may change, kept in view state by the grid.</summary>
		internal virtual Color[] Colours
		{
			get { return new Color[] { BackColor, ForeColor }; }
			set { BackColor = value[0]; ForeColor = value[1]; }
		}
	}

	/// <summary>A header cell.</summary>
	public class Cell : StyledPart
	{
		public string Text { get; set; }
	}

	/// <summary>A cell of the record layout: its Items hold its value in each record.</summary>
	public class RecordCell : Cell
	{
		private readonly RecordItemCollection items = new RecordItemCollection();

		public CellType Type { get; set; }

		[TypeConverter(typeof(StringArrayConverter))]
		public string[] ListItems { get; set; }

		public RecordItemCollection Items { get { return items; } }
	}

	public class HeaderRow : StyledPart
	{
		private readonly List<Cell> cells = new List<Cell>();

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public List<Cell> Cells { get { return cells; } }
	}

	/// <summary>One of the layout rows that together show one record.</summary>
	public class RecordRow : StyledPart
	{
		private readonly List<RecordCell> cells = new List<RecordCell>();

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public List<RecordCell> Cells { get { return cells; } }

		/// <summary>This row's background in even (0, 2, ...) and odd records.</summary>
		public Color EvenBackColor { get; set; }
		public Color OddBackColor { get; set; }

		internal override Color[] Colours
		{
			get { return new Color[] { BackColor, ForeColor, EvenBackColor, OddBackColor }; }
			set { base.Colours = value; EvenBackColor = value[2]; OddBackColor = value[3]; }
		}
	}

	[ParseChildren(true)]
	public class HeaderPart
	{
		private readonly List<HeaderRow> rows = new List<HeaderRow>();

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public List<HeaderRow> Rows { get { return rows; } }
	}

	[ParseChildren(true)]
	public class RecordPart
	{
		private readonly List<RecordRow> rows = new List<RecordRow>();

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public List<RecordRow> Rows { get { return rows; } }
	}

	public class Column
	{
		public Unit Width { get; set; }
	}

	/// <summary>A cell's value in one record.</summary>
	public class RecordItem
	{
		public RecordItem() : this(string.Empty) { }

		public RecordItem(string text) : this(text, false, 0) { }

		public RecordItem(string text, bool check, int select)
		{
			Text = text;
			Check = check;
			Select = select;
		}

		public string Text { get; set; }
		public bool Check { get; set; }
		/// <summary>Index into the cell's ListItems.</summary>
		public int Select { get; set; }
	}

	/// <summary>A cell's items, one per record.</summary>
	public class RecordItemCollection : List<RecordItem>
	{
		/// <summary>Makes the collection hold n empty items.</summary>
		public void Create(int n)
		{
			Clear();
			for (int i = 0; i < n; i++) Add(new RecordItem());
		}
	}

	public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

	/// <summary>Where the clicked button is: row within the record, cell, record.</summary>
	public class ButtonEventArgs : EventArgs
	{
		public ButtonEventArgs(int rowIndex, int columnIndex, int recordIndex)
		{
			RowIndex = rowIndex;
			ColumnIndex = columnIndex;
			RecordIndex = recordIndex;
		}

		public int RowIndex { get; private set; }
		public int ColumnIndex { get; private set; }
		public int RecordIndex { get; private set; }
	}
}
