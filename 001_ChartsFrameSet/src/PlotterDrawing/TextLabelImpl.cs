/*
 * An editable text label placed at one data point and optionally rotated. OnConvertDataToScreen
 * converts the point to screen coordinates, builds a rotation around it when the angle is
 * non-zero, measures the text box and rotates its four corners. Drawing, selection marks, hit
 * testing and the redraw region all use those cached values. The angle is stored in the data as a
 * slope per day plus a BottomUp flag, and the Angle property converts between that and degrees
 * using the screen aspect. Dragging the body moves the point; dragging a corner rotates the label.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using ChartsFrameSet;
using CommonUtils;

namespace PlotterDrawing
{
	class TextLabelImpl: EditableObject
	{
		protected TextLabelDrawing _Obj;

		Rectangle BoundingRect;				//rectangle size
		Point _ScrPoint;
		Matrix _RotateMatrix=null;
		Point[] _CornerPoints;
        /// <summary>
        /// Empty text is returned as null, the same as missing text.
        /// </summary>
        string Text
        {
            get
            {
                if (_Obj.Text == null || _Obj.Text.Length == 0)
                    return null;
                else
                    return _Obj.Text;
            }
        }

		HitTestResult _HitTestResult=HitTestResult.None;
		int _HitPointNumber;


		#region Construct/Destruct
		protected TextLabelImpl()
		{
		}
		#endregion

		protected DataPoint Pt
		{
			get
			{
				return _Obj.Location.Point;
			}
			set
			{
				// Copies into the existing point object instead of replacing the reference.
				_Obj.Location.Point.Set(value);
			}
		}

		private double Angle
		{
			get
			{
				// Example: a slope times aspect of 1 gives atan 45°; with BottomUp set, 180 is
				// added, giving 225.
				double Angle=Math.Atan(_Obj.Location.AnglePerDay*Screen.ScreenAspectYPerDay);
				Angle=Angle*360/(2*Math.PI);
				if(Angle>90)
					Angle=180-Angle;
				if (_Obj.Location.BottomUp)
					Angle+=180;

				return Angle;
			}
			set
			{
				// The value is normalized into 0..360. Example: -30 becomes 330, which is outside
				// 90..270, so BottomUp is false. 135 sets BottomUp and stores tan(135°)=-1 as the
				// slope, and the getter turns that back into -45+180=135.
				double Angle=Math.IEEERemainder(value, 360);
				if(Angle<0)
					Angle=Angle+360;
				_Obj.Location.BottomUp=(90<Angle && Angle<270);

				_Obj.Location.AnglePerDay=Math.Tan(Angle*2*Math.PI/360)/Screen.ScreenAspectYPerDay;
			}
		}
		protected override void OnAfterCreate()
		{
			_Obj=Data as TextLabelDrawing;
		}

		protected override void OnConvertDataToScreen()
		{
			// Without a Graphics, conversion is put off by marking the data as changed.
			if(Gr==null)
			{
				SetDataChanged();
				return;
			}

			_ScrPoint=ToScreen(Pt);
			_RotateMatrix=null;
			_CornerPoints=null;

			if(Angle!=0)
			{
				_RotateMatrix=new Matrix();
				// The angle is negated because GDI+ turns positive angles clockwise on a y-down
				// screen.
				_RotateMatrix.RotateAt((float)-Angle, _ScrPoint);
			}

			BoundingRect=Gr2.MeasureString(Text, _Obj.Style.Font, _ScrPoint
				, _Obj.Location.HorizontalAlignment, _Obj.Location.VerticalAlignment);
			// Corners run top-left, bottom-left, bottom-right, top-right, and the visibility flags
			// in OnDrawSelection use the same order.
			_CornerPoints=new Point[]
			{
				new Point(BoundingRect.Left, BoundingRect.Top),
				new Point(BoundingRect.Left, BoundingRect.Bottom),
				new Point(BoundingRect.Right, BoundingRect.Bottom),
				new Point(BoundingRect.Right, BoundingRect.Top)
			};
			if(_RotateMatrix!=null)
				_RotateMatrix.TransformPoints(_CornerPoints);
		}

		protected override void OnDraw()
		{
			GraphicsState gs=null;
			// The transform and antialiasing are applied only when the label is rotated, and the
			// saved graphics state is restored after drawing.
			if(_RotateMatrix!=null)
			{
				gs=Gr.Save();
				Gr.Transform=_RotateMatrix;
				Gr.TextRenderingHint=System.Drawing.Text.TextRenderingHint.AntiAlias;
				Gr.SmoothingMode=SmoothingMode.AntiAlias;
			}
			Gr2.DrawString(_Obj.Text, BoundingRect
				, _Obj.Style, IsEdited, true);

			if(gs!=null)
				Gr.Restore(gs);
		}

		protected override void OnDrawSelection()
		{
			bool[] RotatedPointsVisible=null;


			// Alignment picks the Special corners. Example: Near/Near gives only top-left, and
			// Center/Center gives all four. While the label is edited with no active hit, every
			// corner is drawn as a Dragging mark.
			if(!IsEdited || _HitTestResult!=HitTestResult.None)
			{
				StringAlignment ha=_Obj.Location.HorizontalAlignment;
				StringAlignment va=_Obj.Location.VerticalAlignment;

				bool At1=(ha==StringAlignment.Center || ha==StringAlignment.Near);
				bool At2=(ha==StringAlignment.Center || ha==StringAlignment.Far);
				bool At3=(va==StringAlignment.Center || va==StringAlignment.Near);
				bool At4=(va==StringAlignment.Center || va==StringAlignment.Far);

				bool[] PointsVisible=new bool[]{
												 At1 && At3,
												 At1 && At4,
												 At2 && At4,
												 At2 && At3};
				RotatedPointsVisible=PointsVisible;
			}

			for(int i=0;i<4;i++)
			{
				Graphics2.MarkType mt=Graphics2.MarkType.Dragging;
				if(RotatedPointsVisible!=null)
					mt=RotatedPointsVisible[i]?Graphics2.MarkType.Special:Graphics2.MarkType.Normal;

				Gr2.DrawSelectionMark(_CornerPoints[i], mt);
			}
		}

		protected override void OnVisualCreate(Point pt)
		{
			Pt=FromScreen(pt);
		}

		protected override void OnDrag(Point pt, Size shift)
		{
			// A body drag moves the point by shift from the last computed screen point. A corner
			// drag rotates the label by the change in angle of the vector from the anchor to the
			// mouse.
			if(_HitTestResult==HitTestResult.All)
			{
				Pt=FromScreen(_ScrPoint+shift);
			}
			else if(_HitTestResult==HitTestResult.Point)
			{
				// pt-shift is the mouse position before this move.
				Vector v1=new Vector(_ScrPoint, pt-shift);
				Vector v2=v1+new Vector(shift.Width, shift.Height);

				// The vector angles are in radians and are converted to degrees; the difference is
				// subtracted because screen y points down.
				Angle=Angle-(v2.Angle-v1.Angle)*360/(2*Math.PI);
			}

		}

		protected override Region GetScreenRegion()
		{
			// Null until the first screen conversion has run.
			if(_CornerPoints==null)
				return null;

			int MinX=int.MaxValue;
			int MaxX=int.MinValue;
			int MinY=int.MaxValue;
			int MaxY=int.MinValue;
			for(int i=0;i<_CornerPoints.Length;i++)
			{
				Point pt=_CornerPoints[i];
				if(pt.X<MinX)
					MinX=pt.X;
				if(pt.X>MaxX)
					MaxX=pt.X;
				if(pt.Y<MinY)
					MinY=pt.Y;
				if(pt.Y>MaxY)
					MaxY=pt.Y;
			}	
			Rectangle rect=new Rectangle(MinX, MinY, 
				MaxX-MinX, MaxY-MinY);
			// A 10 px margin surrounds the box of the rotated corners.
			rect.Inflate(10, 10);
			return new Region(rect);

		}

		protected override HitTestResult HitTest(Point pt)
		{
			_HitTestResult=HitTestResult.None;

			// pts holds the mouse point turned back into the unrotated text frame for the body
			// test; corners are tested against the raw mouse point, since they are already
			// rotated.
			Point[] pts=new Point[]{pt};
			if(_RotateMatrix!=null)
			{
				Matrix inverted=_RotateMatrix.Clone();
				inverted.Invert();
				inverted.TransformPoints(pts);
			}

			// Tolerance of 3 px, so a corner counts as hit inside a 6×6 square around the mouse.
			int dist=3;
			Rectangle r=new Rectangle(pt.X-dist, pt.Y-dist, dist*2, dist*2);

			for(int i=0;i<_CornerPoints.Length;i++)
			{
				if(r.Contains(_CornerPoints[i]))
				{
					_HitTestResult=HitTestResult.Point;
					_HitPointNumber=i;
					return _HitTestResult;
				}
			}
			Rectangle br=BoundingRect;
			// Widened by 1 px because Rectangle.Contains excludes the right and bottom edges.
			br.Height+=1;
			br.Width+=1;
			br.Inflate(dist, dist);
			if(br.Contains(pts[0]))
			{
				_HitTestResult=HitTestResult.All;
			}
			return _HitTestResult;
		}

		protected override void GetMinMaxValues(DateTime start, DateTime end, ref double min, ref double max)
		{
			// Contributes only when its time lies within start..end, and then sets both min and
			// max to its value.
			if(start<=Pt.Time && Pt.Time<=end)
				min=max=Pt.Value;
        }

	}
}
