namespace PlotterDrawing
{
	/// <summary>
	/// соединение типов точек
	/// </summary>
	public enum PointJoinType{None, Linear, Horizontal, Stepped}
}
