namespace Syrofen.WaterSafe.Support.Support
{
	/// <summary>
	/// The water quality analysis a WaterSafe graph manager is made for.
	/// </summary>
	public enum WaterQualityAnalysisType
	{
		Chlorine,
		Fluoride,
		Trace
	}
}
