namespace PlotterDrawing
{
	#region Line type (LineType)
	/// <summary>
	/// Тип линии
	/// </summary>
	public enum LineType{Trend, Horizontal, Vertical}
	#endregion
}
