namespace PlotterDrawing
{
	/// <summary>
	/// интерфейс, связанный с видимым объектом
	/// </summary>
	internal interface IAttachable
	{
		/// <summary>
		/// The chart object this visible wrapper shows.
		/// </summary>
		ChartDrawing Data
		{
			get;
		}

		/// <summary>
		/// Cuts the wrapper loose from its data once it leaves a frame.
		/// </summary>
		void Detach();
		IVisibleObjectsContainer Container
		{
			get;
		}
	}
}
