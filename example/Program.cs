/*
 * Console host that parses an analysis type and a graph class from its first two arguments and
 * takes the third as the graph label. It fills a project with one field per WaterSafeField value
 * and initializes a WaterSafe graph manager on that project. It then creates a graph and prints it
 * along with the graphable attributes and the default attribute of element 1. Finally it adds the
 * graph to the project and removes it again through the manager, then sets the shared save flag.
 */
using System;

using Syrofen.Domain;
using Syrofen.Framework.Application;
using Syrofen.Framework.Windows.Forms.Support;
using Syrofen.GeoGrapher;
using Syrofen.GraphManager.WaterSafe.Support;
using Syrofen.WaterSafe.Support.Application;
using Syrofen.WaterSafe.Support.Support;

/// <summary>
/// Does the host's part: WaterSafeExample analysisType graphClass label, e.g. Fluoride Time_Series "Tank 1".
/// </summary>
class Program
{
	static void Main(string[] args)
	{
		// Enum.Parse is case-sensitive, throws on an unknown name, and also accepts a numeric
		// string such as "7" even when no member has that value.
		var analysisType = (WaterQualityAnalysisType)Enum.Parse(typeof(WaterQualityAnalysisType), args[0]);
		var graphClass = (hmiGraphClassTypeEnum)Enum.Parse(typeof(hmiGraphClassTypeEnum), args[1]);

		var project = new DomainProject();
		// Each field's ID is its enum number, for example wqtFluorideConcentration gets ID 2.
		foreach (WaterSafeField field in Enum.GetValues(typeof(WaterSafeField)))
			project.DomainDataSet.Fields.Add(new Field((int)field, field.ToString()));
		HelpProviderCs.WaterSafeHtmlHelp = new HtmlHelp();

		var manager = new HGraphWaterSafeManager(analysisType);
		manager.Initialize(project, new DomainApplicationModel());

		var graph = (HGraphWatersafe)manager.Create(graphClass, args[2]);
		// Create may return null; the tests expect it to for Profile.
		if (graph == null)
			Console.WriteLine("No graph was made.");
		else
			Console.WriteLine("Graph \"{0}\": {1}, new: {2}", graph.Label, graph.FieldToGraph, graph.IsNewGraph);
		foreach (Field field in manager.GraphicableAttributes(default(ModelingElementType)))
			Console.WriteLine("Graphable attribute: {0}", field.Label);
		Console.WriteLine("Default attribute: {0}", manager.DefaultAttributeForElement(1));

		if (graph != null)
		{
			// The indexer adds or overwrites key 1, so the count printed next is 1 and after
			// Remove(1) it is 0.
			project.Graphs[1] = graph;
			Console.WriteLine("Graphs in project: {0}", project.Graphs.Count);
			manager.Remove(1);
			Console.WriteLine("Graphs after Remove: {0}", project.Graphs.Count);
		}

		SaveIndictor.Current.NeedToSave = true;
		Console.WriteLine("Need to save: {0}", SaveIndictor.Current.NeedToSave);
		manager.Dispose();
	}
}
