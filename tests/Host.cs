using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CS_Parts_marking_Net_m049;
using Tekla.Structures.Drawing;
using Tekla.Structures.Drawing.Tools;
using Tekla.Structures.Drawing.UI;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;
using DrawingPart = Tekla.Structures.Drawing.Part;
using ModelPart = Tekla.Structures.Model.Part;
using Point = Tekla.Structures.Geometry3d.Point;
using View = Tekla.Structures.Drawing.View;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Lays out the host's state as the drawing editor has it when the plug-in starts.
/// </summary>
internal static class Host
{
    public static string ModelFolder;

    public static List<DrawingPart> DrawingParts;

    /// <summary>
    /// A new model with parts P1, P2 and P3 at heights 0, 3000 and 1000, an active drawing whose
    /// view at scale 20 shows them, the first <paramref name="selected"/> of them selected, and
    /// the picks queued: (0, 0) and (1000, 0) when none are given.
    /// </summary>
    public static View Open(int selected = 2, params Point[] picks)
    {
        ModelFolder = Path.Combine(Path.GetTempPath(), "partsmarking-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(ModelFolder, "attributes"));
        Model.Open(ModelFolder);
        View view = new View(new CoordinateSystem(), 20);
        DrawingHandler.SetActiveDrawing(new Drawing());
        DrawingParts = new List<DrawingPart>
        {
            new DrawingPart(view, InsertPart("P1", "HEA200", 0).Identifier),
            new DrawingPart(view, InsertPart("P2", "IPE300", 3000).Identifier),
            new DrawingPart(view, InsertPart("P3", "HEB100", 1000).Identifier)
        };
        for (int i = 0; i < selected; i++)
        {
            new DrawingHandler().GetDrawingObjectSelector().SelectObject(DrawingParts[i]);
        }
        foreach (Point pick in picks.Length > 0 ? picks : new[] { new Point(0, 0, 0), new Point(1000, 0, 0) })
        {
            Picker.AddPick(pick, view);
        }
        return view;
    }

    private static ModelPart InsertPart(string position, string profile, double z)
    {
        ModelPart part = new ModelPart { StartPoint = new Point(0, 0, z), EndPoint = new Point(6123.4, 0, z) };
        part.SetReportProperty("PART_POS", position);
        part.SetReportProperty("PROFILE", profile);
        part.SetReportProperty("MATERIAL", "S355");
        part.SetReportProperty("LENGTH", 6123.4);
        part.SetReportProperty("WIDTH", 200.0);
        part.SetReportProperty("HEIGHT", 190.0);
        part.SetUserProperty("COMMENT", "checked");
        part.Insert();
        return part;
    }

    /// <summary>
    /// What Run does behind the licence check, with the parts DefineInput gave, the higher first
    /// as Run orders them, in the view Open made (a new one when none is given): the objects the
    /// view then holds.
    /// </summary>
    public static List<DrawingObject> Draw(StructuresData data, View view = null)
    {
        view = view ?? Open();
        CSPartsmarkingNetm049Plugin plugin = new CSPartsmarkingNetm049Plugin(data);
        List<DrawingPluginBase.InputDefinition> input = plugin.DefineInput();
        Model model = new Model();
        List<PartMarking.partTypes> parts = new List<PartMarking.partTypes>();
        foreach (DrawingPluginBase.InputDefinition definition in input.GetRange(0, 2))
        {
            DrawingPart part = (DrawingPart)InputDefinitionFactory.GetDrawingObject(definition);
            parts.Insert(0, new PartMarking.partTypes { drawingPart = part, modelPart = (ModelPart)model.SelectModelObject(part.ModelIdentifier) });
        }
        PartMarking marking = new PartMarking();
        marking.PartMarkingInit(model);
        plugin.setPartMarking(marking, view);
        marking.DrawPartMarking(view, InputDefinitionFactory.GetPoint(input[2]), InputDefinitionFactory.GetPoint(input[3]), parts);
        return Objects(view);
    }

    public static List<T> Objects<T>(List<DrawingObject> objects)
    {
        return objects.OfType<T>().ToList();
    }

    public static List<DrawingObject> Objects(View view)
    {
        List<DrawingObject> objects = new List<DrawingObject>();
        for (DrawingObjectEnumerator all = view.GetAllObjects(); all.MoveNext();)
        {
            objects.Add(all.Current);
        }
        return objects;
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>
    /// Calls a protected method such as a control's OnDoubleClick, as its window would.
    /// </summary>
    public static void Raise(object target, string method, EventArgs e)
    {
        target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
    }
}
