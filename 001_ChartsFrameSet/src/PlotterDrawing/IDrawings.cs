/*
 * Defines serializable chart drawings that show a bitmap at a data point. ImageDrawing holds the
 * point, an origin offset inside the bitmap, a background style and an optional color remap; the
 * bitmap and the remap are not serialized. ArrowDrawing picks its bitmap from its size, direction
 * and type, reloading it whenever one of those is set. It keeps a one-entry remap that recolors
 * pure black pixels to its Color.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;

namespace PlotterDrawing
{
	#region ImageDrawing

	[Serializable, Implementation(typeof(ImageImpl))]
	public class ImageDrawing : ChartDrawing
	{
		public GShapeStyle BackgroundStyle = new GShapeStyle();
		
		public DataPoint Location = new DataPoint();
		
		/// <summary>
		/// Not serialized, so after deserialization it is null until something reloads it, as
		/// ArrowDrawing.LoadImage does.
		/// </summary>
		[NonSerialized]
		public Image Image;

		/// <summary>
		/// Pixel in the image that is placed on Location.
		/// </summary>
		public Point ImageOrigin = new Point(0,0);
		
		[NonSerialized]
		public ColorMap[] RemapColors;

		public ImageDrawing()
		{ 
			BackgroundStyle.Color = Color.Transparent;
			BackgroundStyle.FillColor = Color.Gainsboro;
			BackgroundStyle.Opacity = 170;
		}

		/// <summary>
		/// The bitmap is shared by reference, while the background style is copied into a new
		/// object.
		/// </summary>
		public ImageDrawing(ImageDrawing copy)
		{
			if(copy.Image != null)
				this.Image = copy.Image;
			this.ImageOrigin = copy.ImageOrigin;
		
			this.BackgroundStyle = new GShapeStyle(copy.BackgroundStyle);
		}
	}
	#endregion

	#region ArrowDrawing
	[Serializable]
	public class ArrowDrawing : ImageDrawing
	{
		public enum ArrowTypeEnum
		{
			Arrow = 0,
			Close = 1
		}
		
		public enum ArrowDirectionEnum
		{
			Up = 0,
			Down = 1
		}

		public enum ArrowSizeEnum
		{
			Big = 0,
			Small = 1
		}

		private ArrowDirectionEnum _Direction;
		private ArrowTypeEnum _Type;
		private ArrowSizeEnum _ArrowSize = ArrowSizeEnum.Small;
		private Color _Color = Color.Black;

		public ArrowDrawing()
		{
			this.Direction = ArrowDirectionEnum.Up;
			this.Color = Color.Blue;
		}
		
		/// <summary>
		/// Each non-null color map is copied into a new ColorMap so the copy does not share entries
		/// with the source.
		/// </summary>
		public ArrowDrawing( ArrowDrawing copy) : base( copy )
		{
			if (copy.RemapColors != null)
			{
				this.RemapColors = new ColorMap[copy.RemapColors.Length];
				for (int i = 0; i < copy.RemapColors.Length; i++)
				{
					if (copy.RemapColors[i] == null)
						continue;
					this.RemapColors[i] = new ColorMap();
					this.RemapColors[i].OldColor = copy.RemapColors[i].OldColor;
					this.RemapColors[i].NewColor = copy.RemapColors[i].NewColor;
				}
			}

			// Size and type go straight to fields, so only the Direction assignment reloads the
			// image, once all three values are in place.
			this._ArrowSize = copy._ArrowSize;
			this._Type = copy._Type;
			this.Direction = copy.Direction;
			this.Color = copy.Color;
		}
		
		public ArrowDirectionEnum Direction
		{
			get
			{
				return _Direction;
			}
			set
			{
				_Direction = value;
				LoadImage();
			}
		}

		public ArrowSizeEnum ArrowSize
		{
			get
			{
				return _ArrowSize;
			}
			set
			{
				_ArrowSize = value;
				LoadImage();
			}
		}
	
		public ArrowTypeEnum ArrowType
		{
			get
			{
				return _Type;
			}
			set
			{
				_Type = value;
				LoadImage();
			}
		}

		public Color Color
		{
			get
			{
				return _Color; 
			}
			set 
			{
				// Any remap other than exactly one entry is replaced by a single black-to-color
				// map. An existing one-entry map keeps its OldColor and only gets the new target.
				if(RemapColors == null || RemapColors.Length != 1)	//if this is my special remaped color
				{
					ColorMap cmp = new ColorMap();
					cmp.OldColor = Color.FromArgb(0,0,0);	//pure black will be replaced at other color
					RemapColors = new ColorMap[]{cmp};		//save modified remaped colors array
				}
				_Color = value;		//to return property is properly
				RemapColors[0].NewColor = value;	//save new remaped color
			}
		}

		// Image is reloaded whenever Direction, ArrowSize or ArrowType is set
		public void LoadImage()
		{
			Image = ResourceManager.GetArrowImage(this.ArrowSize, this.Direction, this.ArrowType);
			
			if (this.Image != null)
			{
				// Example: a 15 by 20 image gets origin (7, 20) pointing up and (7, 0) pointing
				// down, anchoring its bottom or top edge at Location. If no image is found, the
				// origin is left as it was.
				ImageOrigin.X = Image.Width/2;	//image will be centered by x
				if (this.Direction == ArrowDirectionEnum.Up)
					ImageOrigin.Y = Image.Height;	//image will be positioned under the point
				else if(this.Direction == ArrowDirectionEnum.Down)
					ImageOrigin.Y = 0;	//image will be positioned over the point
				
				// Reassigning refreshes RemapColors so the newly loaded image is drawn in the
				// current color.
				Color = Color;	//setting color causes remapping
			}
		}
	}
	#endregion
}
