using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cydedor.CLONEdir2
{
	/// <summary>
	/// Kleiner Hinweis unten rechts auf dem Bildschirm, der eingeblendet und nach einer Zeit geschlossen wird
	/// </summary>
	public class FadeForm : Form
	{
		public FadeForm()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			TopMost = true;
			// Manual placement makes the form use the Bounds set in FadeIn instead of a default
			// position.
			StartPosition = FormStartPosition.Manual;
			BackColor = Color.LightSteelBlue;
		}

		/// <summary>
		/// Zeigt die Nachricht, blendet sie ein und schliesst nach milliseconds
		/// </summary>
		public void FadeIn(string message, int milliseconds, int width, int height)
		{
			Label label = new Label();
			label.Text = message;
			label.Dock = DockStyle.Fill;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.BorderStyle = BorderStyle.FixedSingle;
			Controls.Add(label);

			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			Bounds = new Rectangle(area.Right - width, area.Bottom - height, width, height);
			Opacity = 0;
			Show();

			// Blocks the caller for the whole time while DoEvents keeps the form painting. Opacity
			// gains 0.05 per 50 ms tick and is full after about one second.
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while(DateTime.Now < end)
			{
				if(Opacity < 1) Opacity += 0.05;
				Application.DoEvents();
				System.Threading.Thread.Sleep(50);
			}
			Close();
		}
	}
}
