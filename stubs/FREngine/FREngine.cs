// Stand-in for the FREngine library of the outside OCR engine: its layout interfaces as
// LSSeite and LSAbschnitt call them, and plain classes implementing them, so that a page layout
// of text blocks, paragraphs and table cells can be built by hand (no recognition is done).
using System.Collections.Generic;

namespace FREngine
{
	public enum BlockTypeEnum
	{
		BT_Text,
		BT_Table
	}

	/// <summary>
	/// Values follow LSSeite.setTextOrientierung, which maps each rotation to the orientation of
	/// the same name.
	/// </summary>
	public enum RotationTypeEnum
	{
		RT_Upsidedown,
		RT_Counterclockwise,
		RT_Clockwise,
		RT_NoRotation
	}

	public interface IFRPage { ILayout Layout { get; } }
	public interface ILayout { ILayoutBlocks Blocks { get; } }
	public interface ILayoutBlocks { int Count { get; } IBlock this[int index] { get; } }
	public interface IBlock
	{
		BlockTypeEnum Type { get; }
		ITableBlock GetAsTableBlock();
		ITextBlock GetAsTextBlock();
	}
	public interface ITableBlock { ITableCells Cells { get; } }
	public interface ITableCells { int Count { get; } ITableCell this[int index] { get; } }
	/// <summary>Left and Top: the cell's column and row in the table; Block holds its text.</summary>
	public interface ITableCell { int Left { get; } int Top { get; } IBlock Block { get; } }
	public interface ITextBlock { IText Text { get; } }
	public interface IText { IParagraphs Paragraphs { get; } }
	public interface IParagraphs { int Count { get; } IParagraph this[int index] { get; } }
	public interface IParagraph { string Text { get; } }

	public class FRPage : IFRPage { public ILayout Layout { get; set; } = new Layout(); }
	public class Layout : ILayout { public ILayoutBlocks Blocks { get; set; } = new LayoutBlocks(); }
	public class LayoutBlocks : List<IBlock>, ILayoutBlocks { }
	public class TableCells : List<ITableCell>, ITableCells { }
	public class Paragraphs : List<IParagraph>, IParagraphs { }

	/// <summary>A text block (Text) or a table block (Cells), as Type says.</summary>
	public class Block : IBlock, ITableBlock, ITextBlock
	{
		public BlockTypeEnum Type { get; set; }
		public ITableCells Cells { get; set; }
		public IText Text { get; set; }
		public ITableBlock GetAsTableBlock() { return this; }
		public ITextBlock GetAsTextBlock() { return this; }
	}

	public class TableCell : ITableCell
	{
		public int Left { get; set; }
		public int Top { get; set; }
		public IBlock Block { get; set; }
	}

	public class Text : IText { public IParagraphs Paragraphs { get; set; } = new Paragraphs(); }
	public class Paragraph : IParagraph { public string Text { get; set; } }
}
