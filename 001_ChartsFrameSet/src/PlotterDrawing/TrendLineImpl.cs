namespace PlotterDrawing
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using CommonUtils;

	internal class TrendLineImpl : TrendLineBaseImpl
	{
		protected TrendLineImpl()
		{
			this._Line = new LineDrawing();
		}

		#region Drawing

		public override System.Windows.Forms.MenuItem[] MenuItems
		{
			get
			{
				MenuItem[] baseItems = new MenuItem[] {new MenuItem("Create paralel")};
				baseItems[0].Click +=new EventHandler(OnCreateParalel);
				return baseItems;
			}
		}

		void OnCreateParalel(object sender, System.EventArgs e)
		{
			Point pt1 = this.ToScreen(P1);
			Point pt2 = this.ToScreen(P2);

			// The unit direction is rotated by 90 degrees and flipped so its Y is not positive,
			// which on screen points up. It is then scaled to 30 pixels. A left-to-right
			// horizontal line has direction (1,0), which rotates to (0,1), flips to (0,-1) and
			// becomes (0,-30), so the copy lies 30 pixels above.
			int distAx = 30;
			Vector dir = new Vector(pt1, pt2);
			dir.Normalize();
			double oldY = dir.Y;
			dir.Y = dir.X;
			dir.X = -oldY;
			if (dir.Y > 0)
				dir = -dir;
			dir *= distAx;

			LineDrawing line;
			// The copy comes from Clone when the data supports it, and from the LineDrawing copy
			// constructor otherwise.
			if (Data is ICloneable) 
				line = ((ICloneable)Data).Clone() as LineDrawing;
			else
				line = new LineDrawing(this.Data as LineDrawing);

			line.Location.Point1 = this.FromScreen(pt1 + (Size)dir);
			line.Location.Point2 = this.FromScreen(pt2 + (Size)dir);
			this._Container.Add(line);
		}
		#endregion
	}
}
