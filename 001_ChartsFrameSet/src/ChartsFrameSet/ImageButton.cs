using System;
using System.Drawing;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	/// <summary>
	/// A flat button showing an image. It stays pressed from MouseDown until the mouse is released
	/// over it or ReleasePush is called (a frame drag moves the mouse capture to the container),
	/// and shows its image greyed when disabled.
	/// </summary>
	internal class ImageButton : Control
	{
		private Image _Image;
		private bool _Pushed;

		public ImageButton()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, false);
			this.TabStop = false;
		}

		public Image Image
		{
			get { return _Image; }
			set { _Image = value; Invalidate(); }
		}

		public void ReleasePush()
		{
			_Pushed = false;
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				_Pushed = true;
				Invalidate();
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			ReleasePush();
			base.OnMouseUp(e);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			Invalidate();
			base.OnEnabledChanged(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = ClientRectangle;
			e.Graphics.Clear(BackColor);
			if (_Image != null)
			{
				int d = _Pushed ? 1 : 0;
				int x = (r.Width - _Image.Width) / 2 + d, y = (r.Height - _Image.Height) / 2 + d;
				if (Enabled)
					e.Graphics.DrawImage(_Image, x, y, _Image.Width, _Image.Height);
				else
					ControlPaint.DrawImageDisabled(e.Graphics, _Image, x, y, BackColor);
			}
			ControlPaint.DrawBorder3D(e.Graphics, r, _Pushed ? Border3DStyle.SunkenOuter : Border3DStyle.RaisedInner);
			base.OnPaint(e);
		}
	}
}
