/*
 * Loads cursors and arrow bitmaps once, in the static constructor, from embedded resources found
 * through the anchor type's assembly. Callers receive the same shared instances every time. Arrow
 * images sit in a 2x2x2 array indexed by type, size and direction.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace PlotterDrawing
{
	/// <summary>
	/// Responsible for loading cursor and arrow resources 
	/// </summary>
	internal class ResourceManager
	{
		/// <summary>
		/// Each resource name is this prefix plus a folder and a file name, for example Path +
		/// "cursors.Move.CUR".
		/// </summary>
		static string Path = "PlotterDrawing_Component.internal.resources.";
		static Cursor _ChartDrag;
		static Cursor _MoveCursor;
		static Cursor _Move2Cursor;
		static Cursor _NormalCursor;
		static Bitmap[,,] _Arrows = new Bitmap[2, 2, 2];

		static private Cursor LoadCursor(string Name)
		{
			// A missing resource name throws inside the static constructor, which leaves the whole
			// class unusable.
			return new Cursor(typeof(Charting.ClassInDefaultNamespaceForPlotterDrawing), Path + Name );
		}
		static ResourceManager()
		{
			_ChartDrag = LoadCursor("cursors.ChartDrag.CUR");
			_MoveCursor = LoadCursor("cursors.Move.CUR");
			_Move2Cursor = LoadCursor("cursors.Move2.CUR");
			_NormalCursor = LoadCursor("cursors.Normal.CUR");
			LoadArrowImages();
		}

		#region Cursor Loader

		internal static Cursor ChartDragCursor
		{
			get
			{
				return _ChartDrag;
			}
		}

		internal static Cursor MoveCursor
		{
			get
			{
				return _MoveCursor;
			}
		}

		internal static Cursor Move2Cursor
		{
			get
			{
				return _Move2Cursor;
			}
		}

		internal static Cursor NormalCursor
		{
			get
			{
				return _NormalCursor;
			}
		}
		#endregion


		#region Arrow Loader
		internal static void LoadArrowImages()
		{
			string[] types = new string[] {"UPArrow", "Close"};
			string[] sizes = new string[] {"", "Big"};

			for (int j = 0; j < sizes.Length; j++)
			{
				for (int i = 0; i < types.Length; i++)
				{
					Bitmap bmp = new Bitmap(typeof(Charting.ClassInDefaultNamespaceForPlotterDrawing), 
						Path + "bitmaps." + types[i] + sizes[j] + ".BMP");
					// White pixels become transparent, so the arrows blend with any chart
					// background.
					bmp.MakeTransparent(Color.White);
					_Arrows[i, j, 0] = bmp;
				}
			}

			// A second pass builds the down-pointing variants. Each up image is cloned and flipped
			// vertically, which leaves the original at direction index 0.
			for (int j = 0; j < sizes.Length; j++)
			{
				for (int i = 0; i < types.Length; i++)
				{
					Bitmap bmp = _Arrows[i, j, 0];
					bmp = (Bitmap) bmp.Clone();
					bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
					_Arrows[i, j, 1] = bmp;
				}
			}
		}

		internal static Image GetArrowImage(ArrowDrawing.ArrowSizeEnum size, 
			ArrowDrawing.ArrowDirectionEnum dir, ArrowDrawing.ArrowTypeEnum type)
		{
			int idxType = -1;
			if (type == ArrowDrawing.ArrowTypeEnum.Arrow)
				idxType = 0;
			else if (type == ArrowDrawing.ArrowTypeEnum.Close)
				idxType = 1;

			int idxSize = -1;
			if (size == ArrowDrawing.ArrowSizeEnum.Small)
				idxSize = 0;
			else if (size == ArrowDrawing.ArrowSizeEnum.Big)
				idxSize = 1;

			int idxDir = -1;
			if (dir == ArrowDrawing.ArrowDirectionEnum.Up)
				idxDir = 0;
			else if (dir == ArrowDrawing.ArrowDirectionEnum.Down)
				idxDir = 1;

			// An unhandled enum value leaves its index at -1, and this array access then throws
			// IndexOutOfRangeException.
			return _Arrows[idxType, idxSize, idxDir];
		}
		#endregion
	}
}
