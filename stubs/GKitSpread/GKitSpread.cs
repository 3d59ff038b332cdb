// Stand-in for the outside grid control library (not that library): a small working grid control
// with only the members the pages call. It renders one HTML table, reads the posted values back
// and raises ButtonClick for a button cell.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FFC.GKit.Web.Spreadsheet
{
	[ParseChildren(true), PersistChildren(false)]
	public class GKitSpread : WebControl, IPostBackEventHandler
	{
		private readonly HeaderPart header = new HeaderPart();
		private readonly RecordPart record = new RecordPart();
		private readonly List<Column> columns = new List<Column>();

		public event ButtonEventHandler ButtonClick;

		/// <summary>How many records are shown.</summary>
		public int RecordCount { get; set; }

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public HeaderPart Header { get { return header; } }

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public RecordPart Record { get { return record; } }

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public List<Column> Columns { get { return columns; } }

		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Table; } }

		public void Clear()
		{
			header.Rows.Clear();
			record.Rows.Clear();
			columns.Clear();
			RecordCount = 0;
		}

		public void CreateTableParts(int headerRows, int recordRows, int columnCount, int records)
		{
			for (int i = 0; i < columnCount; i++) columns.Add(new Column());
			for (int i = 0; i < headerRows; i++)
			{
				HeaderRow row = new HeaderRow();
				for (int j = 0; j < columnCount; j++) row.Cells.Add(new Cell());
				header.Rows.Add(row);
			}
			for (int i = 0; i < recordRows; i++)
			{
				RecordRow row = new RecordRow();
				for (int j = 0; j < columnCount; j++)
				{
					RecordCell cell = new RecordCell();
					cell.Items.Create(records);
					row.Cells.Add(cell);
				}
				record.Rows.Add(row);
			}
		}

		/// <summary>Replaces every record cell's items with the values posted for the records shown.</summary>
		public void CopyRequestToListItemCollection(HttpRequest request)
		{
			for (int i = 0; i < record.Rows.Count; i++)
			{
				for (int j = 0; j < record.Rows[i].Cells.Count; j++)
				{
					string[] texts = GetTextArrayFromRequest(request, ID, i, j);
					bool[] checks = GetCheckArrayFromRequest(request, ID, i, j);
					int[] selects = GetSelectArrayFromRequest(request, ID, i, j);
					RecordItemCollection items = record.Rows[i].Cells[j].Items;
					items.Clear();
					for (int r = 0; r < texts.Length; r++) items.Add(new RecordItem(texts[r], checks[r], selects[r]));
				}
			}
		}

		public static int GetRecordCountFromRequest(HttpRequest request, string id)
		{
			int count;
			int.TryParse(request.Form[id + "_count"], out count);
			return count;
		}

		public static string[] GetTextArrayFromRequest(HttpRequest request, string id, int row, int cell)
		{
			return Enumerable.Range(0, GetRecordCountFromRequest(request, id))
				.Select(r => request.Form[FieldName(id, row, cell, r)] ?? string.Empty).ToArray();
		}

		/// <summary>A check box posts only when checked; a radio group posts its chosen record.</summary>
		public static bool[] GetCheckArrayFromRequest(HttpRequest request, string id, int row, int cell)
		{
			string chosen = request.Form[FieldName(id, row, cell)];
			return Enumerable.Range(0, GetRecordCountFromRequest(request, id))
				.Select(r => request.Form[FieldName(id, row, cell, r)] != null || chosen == r.ToString(CultureInfo.InvariantCulture)).ToArray();
		}

		public static int[] GetSelectArrayFromRequest(HttpRequest request, string id, int row, int cell)
		{
			return GetTextArrayFromRequest(request, id, row, cell).Select(text =>
			{
				int select;
				int.TryParse(text, out select);
				return select;
			}).ToArray();
		}

		/// <summary>The check box in each record's first cell (row 0, cell 0).</summary>
		public static bool[] GetRecordCheckFromRequest(HttpRequest request, string id)
		{
			return GetCheckArrayFromRequest(request, id, 0, 0);
		}

		private static string FieldName(string id, int row, int cell)
		{
			return id + "_" + row + "_" + cell;
		}

		/// <summary>The posted field of one record's value in a cell.</summary>
		private static string FieldName(string id, int row, int cell, int record)
		{
			return FieldName(id, row, cell) + "_" + record;
		}

		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
		{
			int[] at = eventArgument.Split(',').Select(int.Parse).ToArray();
			if (ButtonClick != null) ButtonClick(this, new ButtonEventArgs(at[0], at[1], at[2]));
		}

		/// <summary>Row and cell colours set by a click are kept until changed; items are not kept.</summary>
		protected override object SaveViewState()
		{
			return new Pair(base.SaveViewState(), StyledParts().Select(part => (object)part.Colours).ToArray());
		}

		protected override void LoadViewState(object savedState)
		{
			Pair state = (Pair)savedState;
			base.LoadViewState(state.First);
			object[] colours = (object[])state.Second;
			int k = 0;
			foreach (StyledPart part in StyledParts().Take(colours.Length)) part.Colours = (Color[])colours[k++];
		}

		private IEnumerable<StyledPart> StyledParts()
		{
			foreach (HeaderRow row in header.Rows)
			{
				yield return row;
				foreach (Cell cell in row.Cells) yield return cell;
			}
			foreach (RecordRow row in record.Rows)
			{
				yield return row;
				foreach (RecordCell cell in row.Cells) yield return cell;
			}
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Border, "1");
			writer.AddStyleAttribute(HtmlTextWriterStyle.BorderCollapse, "collapse");
			base.AddAttributesToRender(writer);
		}

		/// <summary>The grid posts back its record count.</summary>
		protected override void Render(HtmlTextWriter writer)
		{
			RenderInput(writer, "hidden", ID + "_count", RecordCount.ToString(CultureInfo.InvariantCulture), false);
			base.Render(writer);
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.RenderBeginTag(HtmlTextWriterTag.Colgroup);
			foreach (Column column in columns)
			{
				if (!column.Width.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Width, column.Width.ToString());
				writer.RenderBeginTag(HtmlTextWriterTag.Col);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();

			foreach (HeaderRow row in header.Rows)
			{
				row.Style.AddAttributesToRender(writer);
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				foreach (Cell cell in row.Cells)
				{
					cell.Style.AddAttributesToRender(writer);
					writer.RenderBeginTag(HtmlTextWriterTag.Th);
					writer.WriteEncodedText(cell.Text ?? string.Empty);
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}

			for (int r = 0; r < RecordCount; r++)
			{
				for (int i = 0; i < record.Rows.Count; i++)
				{
					RecordRow row = record.Rows[i];
					TableItemStyle style = new TableItemStyle();
					style.CopyFrom(row.Style);
					Color band = r % 2 == 0 ? row.EvenBackColor : row.OddBackColor;
					if (!band.IsEmpty) style.BackColor = band;
					style.AddAttributesToRender(writer);
					writer.RenderBeginTag(HtmlTextWriterTag.Tr);
					for (int j = 0; j < row.Cells.Count; j++)
					{
						row.Cells[j].Style.AddAttributesToRender(writer);
						writer.RenderBeginTag(HtmlTextWriterTag.Td);
						RenderCell(writer, row.Cells[j], i, j, r);
						writer.RenderEndTag();
					}
					writer.RenderEndTag();
				}
			}
		}

		private void RenderCell(HtmlTextWriter writer, RecordCell cell, int row, int column, int r)
		{
			RecordItem item = r < cell.Items.Count ? cell.Items[r] : new RecordItem();
			string name = FieldName(ID, row, column, r);
			switch (cell.Type)
			{
				case CellType.CellTextBox:
					RenderInput(writer, "text", name, item.Text, false);
					break;
				case CellType.CellComboBox:
					writer.AddAttribute(HtmlTextWriterAttribute.Name, name);
					writer.RenderBeginTag(HtmlTextWriterTag.Select);
					string[] choices = cell.ListItems ?? new string[0];
					for (int k = 0; k < choices.Length; k++)
					{
						writer.WriteBeginTag("option");
						writer.WriteAttribute("value", k.ToString(CultureInfo.InvariantCulture));
						if (k == item.Select) writer.WriteAttribute("selected", "selected");
						writer.Write(HtmlTextWriter.TagRightChar);
						writer.WriteEncodedText(choices[k] ?? string.Empty);
						writer.WriteEndTag("option");
					}
					writer.RenderEndTag();
					break;
				case CellType.CellCheckBox:
				case CellType.CellRadioButton:
					writer.RenderBeginTag(HtmlTextWriterTag.Label);
					if (cell.Type == CellType.CellCheckBox) RenderInput(writer, "checkbox", name, "on", item.Check);
					else RenderInput(writer, "radio", FieldName(ID, row, column), r.ToString(CultureInfo.InvariantCulture), item.Check);
					writer.WriteEncodedText(cell.Text ?? string.Empty);
					writer.RenderEndTag();
					break;
				case CellType.CellButton:
					writer.AddAttribute(HtmlTextWriterAttribute.Onclick,
						Page.ClientScript.GetPostBackEventReference(this, row + "," + column + "," + r));
					RenderInput(writer, "button", null, cell.Text, false);
					break;
				default:
					writer.WriteEncodedText(item.Text ?? string.Empty);
					RenderInput(writer, "hidden", name, item.Text, false);
					break;
			}
		}

		private static void RenderInput(HtmlTextWriter writer, string type, string name, string value, bool check)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Type, type);
			if (name != null) writer.AddAttribute(HtmlTextWriterAttribute.Name, name);
			writer.AddAttribute(HtmlTextWriterAttribute.Value, value ?? string.Empty);
			if (check) writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
			writer.RenderBeginTag(HtmlTextWriterTag.Input);
			writer.RenderEndTag();
		}
	}
}
