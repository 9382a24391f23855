using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tellevio.OfficeHD
{
	/// <summary>
	/// A label of fixed width whose height follows its word-wrapped text. The height is set
	/// before TextChanged is raised, so a TextChanged handler reads the new height.
	/// </summary>
	public class GrowLabel : Label
	{
		private bool m_Growing;

		public GrowLabel()
		{
			this.AutoSize = false;
		}

		private void Grow()
		{
			// Setting Height raises SizeChanged, which would call this again.
			if (m_Growing)
			{
				return;
			}
			m_Growing = true;
			Size size = TextRenderer.MeasureText(this.Text, this.Font, new Size(this.Width, int.MaxValue), TextFormatFlags.WordBreak);
			this.Height = Math.Max(size.Height, this.Font.Height) + this.Padding.Vertical;
			m_Growing = false;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			Grow();
			base.OnTextChanged(e);
		}

		protected override void OnFontChanged(EventArgs e)
		{
			Grow();
			base.OnFontChanged(e);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			Grow();
			base.OnSizeChanged(e);
		}
	}
}
