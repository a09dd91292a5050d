/*
 * Base for editable objects defined by points. HitTestPoints records which point lies under the
 * mouse, and DrawSelection draws one mark per point, styled by that record and the lock level.
 */
using System.Drawing;

namespace PlotterDrawing
{
	internal abstract class PointsEditableObject : EditableObject
	{
		protected int _HitPointNumber = 0;
		protected HitTestResult _HitTestResult = HitTestResult.None;
		
		public PointsEditableObject()
		{
		}

		protected void DrawSelection(params Point[] pts)
		{
			for (int i = 0; i < pts.Length; i++)
			{
				Graphics2.MarkType mt = Graphics2.MarkType.NonDraggable;
				if (Data.LockType == ChartDrawing.LockTypeEnum.None)
				{
					// A point shows as dragging only while the object is edited and either the
					// whole object or this exact point index was hit. Any lock makes every mark
					// non-draggable.
					bool IsHit = IsEdited && (_HitTestResult == HitTestResult.All || (_HitTestResult == HitTestResult.Point && (_HitPointNumber == i)));
					mt = IsHit ? Graphics2.MarkType.Dragging : Graphics2.MarkType.Normal;
				}
				Gr2.DrawSelectionMark(pts[i], mt);
			}
		}

		protected void HitTestPoints(Point[] pts, Point pt)
		{
			_HitTestResult = HitTestResult.None;
			const int selmarkwidth = 4;
			// The first point within 4 px wins: for points (10,10) and (12,10) and a click at
			// (11,10), index 0 is chosen. With no hit, _HitPointNumber keeps its old value.
			for (int i = 0; i < pts.Length; i++)
			{
				if (GeometricFuncs.DistancePoint(pt, pts[i]) <= selmarkwidth)
				{
					_HitTestResult = HitTestResult.Point;
					_HitPointNumber = i;
					return;
				}
			}
		}
	}
}
