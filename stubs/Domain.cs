// A plain stand-in for the host modelling platform's domain model, not the real one: it holds
// only what the WaterSafe support library calls.
using System.Collections.Generic;

using Syrofen.Framework.Application;

namespace Syrofen.Domain
{
	public enum DomainElementType
	{
		StorageTank
	}

	/// <summary>
	/// The host's modeling element types; the WaterSafe library names none of them.
	/// </summary>
	public enum ModelingElementType
	{
	}

	public class Field
	{
		private int m_id;
		private string m_label;

		public Field(int id, string label)
		{
			m_id = id;
			m_label = label;
		}

		public int ID { get { return m_id; } }
		public string Label { get { return m_label; } }
	}

	public class FieldCollection : List<Field>
	{
	}

	/// <summary>
	/// The fields of a project.
	/// </summary>
	public class DomainDataSet
	{
		private FieldCollection m_fields = new FieldCollection();

		public FieldCollection Fields { get { return m_fields; } }
	}

	public interface IDomainProject
	{
		DomainDataSet DomainDataSet { get; }

		/// <summary>
		/// The project's graphs by ID.
		/// </summary>
		Dictionary<int, HGraph> Graphs { get; }
	}

	public interface IDomainApplicationModel
	{
	}

	public class DomainProject : IDomainProject
	{
		private DomainDataSet m_dataSet = new DomainDataSet();
		private Dictionary<int, HGraph> m_graphs = new Dictionary<int, HGraph>();

		public DomainDataSet DomainDataSet { get { return m_dataSet; } }
		public Dictionary<int, HGraph> Graphs { get { return m_graphs; } }
	}

	public class DomainApplicationModel : IDomainApplicationModel
	{
	}
}

namespace Syrofen.Support.Support
{
	public static class SupportLibrary
	{
		/// <summary>
		/// Looks the field up by its ID in the data set; null when it holds none.
		/// </summary>
		public static Syrofen.Domain.Field GetField(Syrofen.Domain.DomainDataSet dataSet, int fieldID)
		{
			return dataSet.Fields.Find(field => field.ID == fieldID);
		}
	}
}

namespace Syrofen.GeoGrapher
{
	public enum WaterSafeField
	{
		wqtConcentration,
		wqtChlorineConcentration,
		wqtFluorideConcentration,
		wqtTraceConcentration
	}
}
