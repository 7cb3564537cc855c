/*
 * xUnit tests of HGraphWaterSafeManager run against the plain project model. xUnit makes a new
 * class instance per test, so each test starts with an empty project and application model.
 * SaveIndictor and the help handle are static, though, so their state carries across tests.
 */
using Syrofen.Domain;
using Syrofen.Framework.Application;
using Syrofen.Framework.Windows.Forms.Support;
using Syrofen.GeoGrapher;
using Syrofen.GraphManager.WaterSafe.Support;
using Syrofen.WaterSafe.Support.Application;
using Syrofen.WaterSafe.Support.Support;
using Xunit;

namespace Syrofen.WaterSafe.Tests
{
	public class HGraphWaterSafeManagerTests
	{
		private readonly DomainProject m_project = new DomainProject();
		private readonly DomainApplicationModel m_appModel = new DomainApplicationModel();

		/// <summary>
		/// Call this at most once per test, since a second call would add every field again.
		/// </summary>
		private HGraphWaterSafeManager Initialized(WaterQualityAnalysisType analysisType)
		{
			foreach (WaterSafeField field in System.Enum.GetValues(typeof(WaterSafeField)))
				m_project.DomainDataSet.Fields.Add(new Field((int)field, field.ToString()));
			var manager = new HGraphWaterSafeManager(analysisType);
			manager.Initialize(m_project, m_appModel);
			return manager;
		}

		/// <summary>
		/// The value 7 is outside the enum, and the test expects the chlorine field for it, the
		/// same as for Chlorine.
		/// </summary>
		[Theory]
		[InlineData(WaterQualityAnalysisType.Chlorine, WaterSafeField.wqtChlorineConcentration)]
		[InlineData(WaterQualityAnalysisType.Fluoride, WaterSafeField.wqtFluorideConcentration)]
		[InlineData(WaterQualityAnalysisType.Trace, WaterSafeField.wqtTraceConcentration)]
		[InlineData((WaterQualityAnalysisType)7, WaterSafeField.wqtChlorineConcentration)]
		public void CreateBuildsTimeSeriesGraphOfTheAnalysisField(WaterQualityAnalysisType analysisType, WaterSafeField field)
		{
			var manager = Initialized(analysisType);

			var graph = Assert.IsType<HGraphWatersafe>(manager.Create(hmiGraphClassTypeEnum.Time_Series, "Tank 1"));

			Assert.Equal(field, graph.FieldToGraph);
			Assert.Equal("Tank 1", graph.Label);
			Assert.True(graph.IsNewGraph);
			Assert.Same(manager, graph.Manager);
			Assert.Same(m_project, graph.HMIProject);
			Assert.Same(m_appModel, graph.ApplicationModel);
			// The same manager builds no Profile graph.
			Assert.Null(manager.Create(hmiGraphClassTypeEnum.Profile, "Tank 1"));
		}

		[Fact]
		public void GraphicableAttributesGivesTheProjectsChlorineField()
		{
			var manager = Initialized(WaterQualityAnalysisType.Fluoride);

			// Even a Fluoride manager offers only the chlorine field.
			var field = Assert.Single(manager.GraphicableAttributes(default(ModelingElementType)));

			// Fields were added in enum order 0 to 3, so each list index equals the field ID and
			// index 1 is the chlorine field instance.
			Assert.Same(m_project.DomainDataSet.Fields[(int)WaterSafeField.wqtChlorineConcentration], field);
		}

		[Fact]
		public void DefaultAttributeIsConcentration()
		{
			var manager = Initialized(WaterQualityAnalysisType.Trace);

			// The same default is expected for any element type and for element ID 3.
			Assert.Equal(WaterSafeField.wqtConcentration, manager.DefaultAttributeForElementType(default(ModelingElementType)));
			Assert.Equal(WaterSafeField.wqtConcentration, manager.DefaultAttributeForElement(3));
		}

		[Fact]
		public void RemoveTakesTheGraphOutOfTheProject()
		{
			var manager = Initialized(WaterQualityAnalysisType.Chlorine);
			var kept = manager.Create(hmiGraphClassTypeEnum.Time_Series, "kept");
			// Graph IDs are the dictionary keys chosen here, so Remove(2) leaves only key 1.
			m_project.Graphs[1] = kept;
			m_project.Graphs[2] = manager.Create(hmiGraphClassTypeEnum.Time_Series, "removed");

			manager.Remove(2);

			Assert.Single(m_project.Graphs);
			Assert.Same(kept, m_project.Graphs[1]);
		}

		[Fact]
		public void ManagerStateAndLifecycle()
		{
			var manager = Initialized(WaterQualityAnalysisType.Chlorine);
			// The test expects StoreHasBeenModified to read true at the assertion below even after
			// this sets it false.
			manager.StoreHasBeenModified = false;
			manager.SelectedElementType = DomainElementType.StorageTank;

			// The expected results are a null table and empty column names.
			manager.GetElementTypesSupported(out HGraphDataTable table, out string text, out string value);

			Assert.False(manager.HasUnsavedChanges);
			Assert.True(manager.StoreHasBeenModified);
			Assert.True(manager.ReleaseAfterManagerWindowClosed);
			Assert.Null(table);
			Assert.Equal("", text);
			Assert.Equal("", value);
			Assert.Equal(DomainElementType.StorageTank, manager.SelectedElementType);
			manager.Dispose();
		}

		[Fact]
		public void SaveIndictorIsSharedUntilFinalized()
		{
			var current = SaveIndictor.Current;
			current.NeedToSave = true;
			Assert.Same(current, SaveIndictor.Current);

			// After FinalizeSingleton, Current hands out a new instance whose NeedToSave starts
			// false.
			SaveIndictor.FinalizeSingleton();

			Assert.NotSame(current, SaveIndictor.Current);
			Assert.False(SaveIndictor.Current.NeedToSave);
		}

		[Fact]
		public void HelpHandleIsSharedByEveryCaller()
		{
			var help = new HtmlHelp();
			// The handle is a static property, so this assignment also replaces the one Program
			// sets.
			HelpProviderCs.WaterSafeHtmlHelp = help;

			Assert.Same(help, HelpProviderCs.WaterSafeHtmlHelp);
		}
	}
}
