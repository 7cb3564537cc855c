// A plain stand-in for the host modelling platform's graph framework, not the real one: it holds
// only what the WaterSafe support library calls.
using System;
using System.Windows.Forms;

using Syrofen.Domain;
using Syrofen.GeoGrapher;

namespace Syrofen.Framework.Application
{
	public enum hmiGraphClassTypeEnum
	{
		Time_Series,
		Profile
	}

	/// <summary>
	/// Table of element types a graph manager supports.
	/// </summary>
	public class HGraphDataTable
	{
	}

	/// <summary>
	/// A graph of the project, made by a graph manager.
	/// </summary>
	public class HGraph
	{
		private HGraphManager m_manager;
		private IDomainProject m_project;
		private IDomainApplicationModel m_appModel;
		private string m_label;
		private bool m_isNewGraph = false;

		public HGraph(HGraphManager manager, IDomainProject hmiproject, IDomainApplicationModel appModel, string strLabel)
		{
			m_manager = manager;
			m_project = hmiproject;
			m_appModel = appModel;
			m_label = strLabel;
		}

		public HGraphManager Manager { get { return m_manager; } }
		public IDomainProject HMIProject { get { return m_project; } }
		public IDomainApplicationModel ApplicationModel { get { return m_appModel; } }
		public string Label { get { return m_label; } }

		public bool IsNewGraph
		{
			get { return m_isNewGraph; }
			set { m_isNewGraph = value; }
		}
	}

	/// <summary>
	/// Base of the graph managers the host creates; it keeps the project and application model
	/// it is initialized with.
	/// </summary>
	public abstract class HGraphManager : IDisposable
	{
		private IDomainProject m_project;
		private IDomainApplicationModel m_appModel;

		public abstract HGraph Create(hmiGraphClassTypeEnum graphClassType, string strLabel);
		public abstract void ShowManagerWindow(int ownerWindow);
		public abstract bool ReleaseAfterManagerWindowClosed { get; set; }
		public abstract bool HasUnsavedChanges { get; }
		public abstract WaterSafeField DefaultAttributeForElementType(ModelingElementType elementType);
		public abstract WaterSafeField DefaultAttributeForElement(int elementID);
		public abstract bool StoreHasBeenModified { get; set; }
		public abstract void Duplicate(int ID, string NewLabel);
		public abstract FieldCollection GraphicableAttributes(ModelingElementType elementType);
		public abstract void SavePendingChanges();
		public abstract void SetCursorWindow(Cursor cursor);
		public abstract void GetElementTypesSupported(out HGraphDataTable table, out string TextColumn, out string ValueColumn);

		public virtual void Initialize(IDomainProject hmiproject, IDomainApplicationModel appModel)
		{
			m_project = hmiproject;
			m_appModel = appModel;
		}

		/// <summary>
		/// Takes the graph with this ID out of the project.
		/// </summary>
		public virtual void Remove(int ID)
		{
			m_project.Graphs.Remove(ID);
		}

		public virtual IDomainProject HMIProject
		{
			get { return m_project; }
		}

		public IDomainApplicationModel WQApplicationModel
		{
			get { return m_appModel; }
		}

		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}

namespace Syrofen.Framework.Windows.Forms.Support
{
	/// <summary>
	/// Handle to the host's HTML help.
	/// </summary>
	public class HtmlHelp
	{
	}
}
