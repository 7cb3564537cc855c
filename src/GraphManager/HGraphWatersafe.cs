using Syrofen.GeoGrapher;
using Syrofen.Domain;
using Syrofen.Framework.Application;

namespace Syrofen.GraphManager.WaterSafe.Support
{
	/// <summary>
	/// Time-series graph of one WaterSafe field.
	/// </summary>
	public class HGraphWatersafe : HGraph
	{
		#region Member Variables

		private WaterSafeField m_fieldToGraph;

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="manager">Graph manager that creates the graph.</param>
		/// <param name="hmiproject">HMI project of the graph.</param>
		/// <param name="appModel">Application model of the graph.</param>
		/// <param name="fieldToGraph">Field the graph shows.</param>
		/// <param name="strLabel">Label to name the graph by.</param>
		public HGraphWatersafe(HGraphManager manager, IDomainProject hmiproject, IDomainApplicationModel appModel,
			WaterSafeField fieldToGraph, string strLabel) : base(manager, hmiproject, appModel, strLabel)
		{
			m_fieldToGraph = fieldToGraph;
		}

		/// <summary>
		/// Gets the field the graph shows.
		/// </summary>
		public WaterSafeField FieldToGraph
		{
			get { return m_fieldToGraph; }
		}
	}
}
