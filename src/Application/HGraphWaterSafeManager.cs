using System.Collections;
using System.Windows.Forms;

using Syrofen.GeoGrapher;
using Syrofen.Support.Support;
using Syrofen.Domain;
using Syrofen.Framework.Application;
using Syrofen.WaterSafe.Support.Support;

namespace Syrofen.WaterSafe.Support.Application
{
	/// <summary>
	///	HGraphWaterSafeManager.
	/// </summary>
	public class HGraphWaterSafeManager : HGraphManager
	{
		#region Member Variables

		private WaterQualityAnalysisType m_wqAnalysisType;
		private DomainElementType selectedElementType;
		private ArrayList m_graphs = null;

		#endregion

		#region Constructors and Initialization

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="analysisType">The WaterQualityAnalysisType for which the HGraph will be
		///		associated.</param>
		public HGraphWaterSafeManager(WaterQualityAnalysisType analysisType)
		{
			m_wqAnalysisType = analysisType;
		}

		/// <summary>
		/// Cleans up resources.
		/// </summary>
		protected override void Dispose(bool disposing) 
		{ 
			//  Clean up managed collections.
			base.Dispose(disposing);
			// The base cleanup runs before the list is cleared and dropped.
			if ( m_graphs != null) 
				m_graphs.Clear();
			m_graphs = null;
		}

		/// <summary>
		/// Constructs an HGraph derived class object of the supplied HMISO.GraphClassTypeEnum.
		/// </summary>
		/// <param name="graphClassType">Graph Class of type HGraphClassTypes to create.</param>
		/// <param name="strLabel">Label to name the graph by.</param>
		/// <returns>HGraph object that is created.</returns>
		public override HGraph Create(hmiGraphClassTypeEnum graphClassType, string strLabel)
		{
			HGraph retObj = null;

			// Chlorine concentration is the fallback when the analysis type matches none of the
			// cases below.
			WaterSafeField fieldToGraph = WaterSafeField.wqtChlorineConcentration;

			switch (m_wqAnalysisType)
			{
				case WaterQualityAnalysisType.Chlorine:
				{
					// Both branches pick the same field, so the selected element type does not
					// change what is graphed.
					if (this.SelectedElementType == DomainElementType.StorageTank )
						fieldToGraph = WaterSafeField.wqtChlorineConcentration;
					else
						fieldToGraph = WaterSafeField.wqtChlorineConcentration;
					break;
				}

				case WaterQualityAnalysisType.Fluoride:
				{
					if (this.SelectedElementType == DomainElementType.StorageTank)
						fieldToGraph = WaterSafeField.wqtFluorideConcentration;
					else
						fieldToGraph = WaterSafeField.wqtFluorideConcentration;
					break;
				}

				case WaterQualityAnalysisType.Trace:
				{
					if (this.SelectedElementType == DomainElementType.StorageTank)
						fieldToGraph = WaterSafeField.wqtTraceConcentration;
					else
						fieldToGraph = WaterSafeField.wqtTraceConcentration;
					break;
				}
			}

			switch (graphClassType)
			{ 				
				case hmiGraphClassTypeEnum.Time_Series:
				{
                    // Only time-series graphs are built; it reads HMIProject and
                    // WQApplicationModel, so Initialize should have run first.
                    retObj = new Syrofen.GraphManager.WaterSafe.Support.HGraphWatersafe(this, this.HMIProject, this.WQApplicationModel, fieldToGraph, strLabel);
					break;
				}

				case hmiGraphClassTypeEnum.Profile:
				{				
				  	// Profile graphs, and any other class type, leave retObj null and Create
				  	// returns null.
				  	break;
				}
			}

			// Only a graph actually created is flagged as new.
			if (retObj != null)
				retObj.IsNewGraph = true;
			return retObj;
		}

		/// <summary>
		/// Displays the Manager Window.
		/// </summary>
		/// <param name="ownerWindow"></param>
		public override void ShowManagerWindow(int ownerWindow)
		{
		}

		/// <summary>
		/// Gets if the manager can be released after the manager window is closed.
		/// </summary>
		public override bool ReleaseAfterManagerWindowClosed
		{
			get
			{				
				return true;
			}
			set{}
		}

		/// <summary>
		/// Initializes the manager.
		/// </summary>
		/// <param name="hmiproject">HMI project for initialization.</param>
		/// <param name="appModel">Application model for initialization.</param>
		public override void Initialize(IDomainProject hmiproject, IDomainApplicationModel appModel)
		{
			base.Initialize(hmiproject, appModel);
			// The graph list exists only after Initialize; before that, and after Dispose, it is
			// null.
			m_graphs = new ArrayList();
		}

        /// <summary>
		/// Gets if the manager has unsaved changes.
		/// </summary>
		public override bool HasUnsavedChanges
		{
			get
			{
				// Always false, so this manager never reports pending graph changes;
				// SavePendingChanges does nothing either.
				return false;
			}
		}
	  
		/// <summary>
		/// Gets the default graphable attribute for an element type.
		/// </summary>
		/// <param name="elementType">ElementType for default attribute.</param>
		/// <returns>Graphable attribute.</returns>
		public override Syrofen.GeoGrapher.WaterSafeField DefaultAttributeForElementType(
			Syrofen.Domain.ModelingElementType elementType)
		{
            // The same field is returned whatever element type is passed in.
            return Syrofen.GeoGrapher.WaterSafeField.wqtConcentration;
		}

		/// <summary>
		/// Gets the default graphable attribute for an element.
		/// </summary>
		/// <param name="elementID">Element ID for default attribute.</param>
		/// <returns>Graphable attribute.</returns>
		public override Syrofen.GeoGrapher.WaterSafeField DefaultAttributeForElement(int elementID)
		{
			return WaterSafeField.wqtConcentration;
		}

		/// <summary>
		/// Always reports modified; assignments are ignored.
		/// </summary>
		public override bool StoreHasBeenModified
		{
			get
			{
				return true;
			}
			set{}
		}

		#endregion

		#region Add/Delete/Modify functions

		/// <summary>
		/// Removes an HGraph from the HMIProject.
		/// </summary>
		/// <param name="ID">ID of graph to remove.</param>
		public override void Remove(int ID)
		{
			base.Remove(ID);
		}		

		/// <summary>
		/// Duplicates a graph based on its ID.
		/// </summary>
		/// <param name="ID">ID of element to duplicate.</param>
		/// <param name="NewLabel">New Label of the duplicated graph.</param>
		public override void Duplicate(int ID, string NewLabel)
		{
		}

		#endregion 
	
		#region Stock Methods

		public override FieldCollection GraphicableAttributes(ModelingElementType elementType)
		{
            FieldCollection retArray = new FieldCollection();

            // Both branches add the same chlorine field, so the collection always holds exactly
            // one entry whatever the analysis type.
            if (SelectedElementType == DomainElementType.StorageTank)
                retArray.Add(SupportLibrary.GetField(this.HMIProject.DomainDataSet ,(int)WaterSafeField.wqtChlorineConcentration));
            else
                retArray.Add(SupportLibrary.GetField(this.HMIProject.DomainDataSet, (int)WaterSafeField.wqtChlorineConcentration));            

			return retArray;
		}

		/// <summary>
		/// Saves all graphs inside this graph manager to the database.
		/// </summary>
		public override void SavePendingChanges()
		{
		}

		/// <summary>
		/// Sets the cursor window.
		/// </summary>
		/// <param name="cursor"></param>
		public override void SetCursorWindow(Cursor cursor)
		{
		}

		/// <summary>
		/// Gets the hmi project.
		/// </summary>
		public override IDomainProject HMIProject
		{
			get
			{
				return base.HMIProject;
			}
		}

		/// <summary>
		/// Gets the element types supported for this view.
		/// </summary>
		/// <param name="table"></param>
		/// <param name="TextColumn"></param>
		/// <param name="ValueColumn"></param>
        public override void GetElementTypesSupported(out HGraphDataTable table, out string TextColumn, out string ValueColumn)
        {
            // Callers receive a null table and empty column names.
            table = null;
            TextColumn = "";
            ValueColumn = "";
        }

        /// <summary>
        /// Defaults to the enum's zero value until set; Create and GraphicableAttributes read it.
        /// </summary>
        public DomainElementType SelectedElementType { get => selectedElementType; set => selectedElementType = value; }
		#endregion
    }
}
