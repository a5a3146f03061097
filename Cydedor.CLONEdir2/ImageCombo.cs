using System.Drawing;
using System.Windows.Forms;

namespace Cydedor.CLONEdir2
{
	/// <summary>
	/// ComboBox, die vor jedem Eintrag das Bild aus ihrer ImageList zeichnet
	/// </summary>
	public class ImageCombo : ComboBox
	{
		private ImageList _imageList;

		public ImageList ImageList
		{
			get { return _imageList; }
			set { _imageList = value; }
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			e.DrawFocusRectangle();
			// Background and focus are drawn before the index check, so a slot with index -1 is
			// still cleared.
			if(e.Index < 0) return;

			// Every entry must be an ImageComboItem; any other object in Items throws here.
			ImageComboItem item = (ImageComboItem)Items[e.Index];

			int left = e.Bounds.Left;
			// A negative or out-of-range ImageIndex draws the text only, flush left.
			if(_imageList != null && item.ImageIndex > -1 && item.ImageIndex < _imageList.Images.Count)
			{
				_imageList.Draw(e.Graphics, left, e.Bounds.Top, item.ImageIndex);
				// Text starts 2 pixels after the image, e.g. with 16-pixel images at Left + 18.
				left += _imageList.ImageSize.Width + 2;
			}

			Color foreColor = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? e.ForeColor : item.ForeColor;
			using(Font font = new Font(e.Font, item.Mark ? FontStyle.Bold : FontStyle.Regular))
			using(Brush brush = new SolidBrush(foreColor))
				e.Graphics.DrawString(item.Text, font, brush, left, e.Bounds.Top);
		}
	}

	/// <summary>
	/// Eintrag einer ImageCombo: Text, Bild aus der ImageList, Hervorhebung, Schriftfarbe und Tag
	/// </summary>
	public class ImageComboItem
	{
		public string Text;
		public int ImageIndex;
		public bool Mark;
		public Color ForeColor;
		public object Tag;

		public ImageComboItem(string text, int imageIndex, bool mark, Color foreColor, object tag)
		{
			Text = text;
			ImageIndex = imageIndex;
			Mark = mark;
			ForeColor = foreColor;
			Tag = tag;
		}

		public override string ToString()
		{
			return Text;
		}
	}
}
