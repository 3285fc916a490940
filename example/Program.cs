// The host's part, as the drawing editor plays it: opens a model folder, inserts two parts, makes
// the active drawing with one view that shows both, selects them, queues two picks and runs the
// plug-in with settings as the host keeps them. With --dialog it opens the plug-in's dialog.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CS_Parts_marking_Net_m049;
using Tekla.Structures.Drawing;
using Tekla.Structures.Drawing.UI;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using DrawingPart = Tekla.Structures.Drawing.Part;
using ModelPart = Tekla.Structures.Model.Part;
using Point = Tekla.Structures.Geometry3d.Point;
using View = Tekla.Structures.Drawing.View;

internal static class Program
{
    [STAThread]
    private static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: Example <model folder> [--dialog]");
            return 2;
        }
        string modelFolder = Path.GetFullPath(args[0]);
        Directory.CreateDirectory(Path.Combine(modelFolder, "attributes"));
        Model.Open(modelFolder);

        View view = new View(new CoordinateSystem(), 20);
        DrawingHandler.SetActiveDrawing(new Drawing());
        DrawingObjectSelector selector = new DrawingHandler().GetDrawingObjectSelector();
        selector.SelectObject(new DrawingPart(view, InsertPart("C1", "HEB300", "S235JR", "COLUMN", 3000, 300, 300, 0).Identifier));
        selector.SelectObject(new DrawingPart(view, InsertPart("B1", "HEA200", "S355J2", "BEAM", 6000, 200, 190, 3000).Identifier));
        Picker.AddPick(new Point(1000, 500, 0), view);
        Picker.AddPick(new Point(3000, 2000, 0), view);

        Type plugin = typeof(CSPartsmarkingNetm049Plugin);
        if (args.Length > 1 && args[1] == "--dialog")
        {
            PluginUserInterfaceAttribute dialog = (PluginUserInterfaceAttribute)Attribute.GetCustomAttribute(plugin, typeof(PluginUserInterfaceAttribute));
            Application.Run((Form)Activator.CreateInstance(plugin.Assembly.GetType(dialog.Description)));
            return 0;
        }

        StructuresData data = new StructuresData
        {
            mark1Items = "0]2]14]8.0.1.0",
            mark2Items = "0]3]12.SITE]11.COMMENT",
            indexCB1 = 3,
            A1Prop = 0,
            A2Prop = 30,
            lineColor = 4,
            lineType = 1,
            lineArrow = 3
        };
        CSPartsmarkingNetm049Plugin marking = new CSPartsmarkingNetm049Plugin(data);
        try
        {
            List<DrawingPluginBase.InputDefinition> input = marking.DefineInput();
            Console.WriteLine("inputs: " + input.Count);
            Console.WriteLine("Run returned " + marking.Run(input));
        }
        catch (PickerInterruptedException)
        {
            Console.WriteLine("input cancelled");
        }
        int count = 0;
        for (DrawingObjectEnumerator objects = view.GetAllObjects(); objects.MoveNext(); count++)
        {
            Console.WriteLine(objects.Current);
        }
        Console.WriteLine("objects in the view: " + count);
        return 0;
    }

    private static ModelPart InsertPart(string position, string profile, string material, string name, double length, double width, double height, double z)
    {
        ModelPart part = new ModelPart { StartPoint = new Point(0, 0, z), EndPoint = new Point(length, 0, z) };
        part.SetReportProperty("PART_POS", position);
        part.SetReportProperty("PROFILE", profile);
        part.SetReportProperty("MATERIAL", material);
        part.SetReportProperty("NAME", name);
        part.SetReportProperty("LENGTH", length);
        part.SetReportProperty("WIDTH", width);
        part.SetReportProperty("HEIGHT", height);
        part.SetUserProperty("COMMENT", "checked");
        part.Insert();
        return part;
    }
}
