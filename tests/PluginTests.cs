/*
 * Tests the plug-in's input gathering, its run behind the licence check, and the lines and texts
 * that PartMarking draws for given settings. Each test first builds the host state through
 * Host.Open or Host.Draw. Other tests check how the driver fills PartMarking from StructuresData,
 * and that drawing leaves the model's standard attributes file and work plane as they were.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CS_Parts_marking_Net_m049;
using cs_net_lib;
using Tekla.Structures.Drawing;
using Tekla.Structures.Drawing.Tools;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;
using DrawingPart = Tekla.Structures.Drawing.Part;
using Line = Tekla.Structures.Drawing.Line;
using Point = Tekla.Structures.Geometry3d.Point;
using Text = Tekla.Structures.Drawing.Text;
using View = Tekla.Structures.Drawing.View;

public class PluginTests
{
    /// <summary>
    /// Mark 1 shows item 0 and mark 2 shows item 2. Host.Draw passes the higher part first, so the
    /// texts come out as P2 over HEA200.
    /// </summary>
    private static StructuresData Settings()
    {
        return new StructuresData { mark1Items = "0", mark2Items = "2" };
    }

    [Fact]
    public void DefineInput_GivesEachSelectedPartOnceThenTwoDifferentPicks()
    {
        Point spot = new Point(500, 500, 0);
        // The same spot is queued twice before the two real picks, and the test expects only the
        // two differing picks back.
        View view = Host.Open(2, spot, new Point(spot), new Point(0, 0, 0), new Point(1000, 0, 0));
        // Selecting P1 again through a second drawing part with the same model identifier must not
        // add a third input; the first object is still the original P1.
        new DrawingHandler().GetDrawingObjectSelector().SelectObject(new DrawingPart(view, Host.DrawingParts[0].ModelIdentifier));

        List<DrawingPluginBase.InputDefinition> input = new CSPartsmarkingNetm049Plugin(Settings()).DefineInput();

        Assert.Equal(4, input.Count);
        Assert.Same(Host.DrawingParts[0], InputDefinitionFactory.GetDrawingObject(input[0]));
        Assert.Same(Host.DrawingParts[1], InputDefinitionFactory.GetDrawingObject(input[1]));
        Assert.Equal(0, InputDefinitionFactory.GetPoint(input[2]).X);
        Assert.Equal(1000, InputDefinitionFactory.GetPoint(input[3]).X);
        Assert.Same(view, InputDefinitionFactory.GetView(input[3]));
    }

    /// <summary>
    /// Each case is a failure: no active drawing, one or three selected parts, or a second pick
    /// 0.0005 from the first. Each must print its prompt and return no input. Only the cases with
    /// an active drawing expect a PickerInterruptedException.
    /// </summary>
    [Theory]
    [InlineData(false, 2, 1000, "11050")]
    [InlineData(true, 1, 1000, "11354")]
    [InlineData(true, 3, 1000, "11386")]
    [InlineData(true, 2, 0.0005, "11447")]
    public void DefineInput_ShowsItsPromptAndGivesNoInput(bool activeDrawing, int selected, double secondPickX, string prompt)
    {
        Host.Open(selected, new Point(0, 0, 0), new Point(secondPickX, 0, 0));
        if (!activeDrawing)
        {
            DrawingHandler.SetActiveDrawing(null);
        }
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // The prompt goes to the console, so the output is captured here and restored in the
        // finally block, even when DefineInput throws.
        Console.SetOut(output);
        List<DrawingPluginBase.InputDefinition> input = null;
        Exception thrown;
        try
        {
            thrown = Record.Exception(() => input = new CSPartsmarkingNetm049Plugin(Settings()).DefineInput());
        }
        finally
        {
            Console.SetOut(console);
        }

        Assert.Contains(prompt, output.ToString());
        Assert.Null(input);
        Assert.Equal(activeDrawing ? typeof(PickerInterruptedException) : null, thrown == null ? null : thrown.GetType());
    }

    [Fact]
    public void Run_WithTheLicenceRefusedPlacesNothing()
    {
        View view = Host.Open();
        CSPartsmarkingNetm049Plugin plugin = new CSPartsmarkingNetm049Plugin(Settings());

        // Run still reports true when it is refused, yet it places no object in the view.
        Assert.True(plugin.Run(plugin.DefineInput()));
        Assert.Empty(Host.Objects(view));
    }

    [Fact]
    public void DrawPartMarking_DrawsLeaderSecondLineAndTheHigherPartsMarkAboveTheLowerOnes()
    {
        List<DrawingObject> objects = Host.Draw(Settings());

        List<Line> lines = Host.Objects<Line>(objects);
        // There are two lines: the leader from pick (0, 0) to pick (1000, 0), then a second line
        // starting at the second pick and running right.
        Assert.Equal(2, lines.Count);
        Assert.Equal("(0, 0, 0) - (1000, 0, 0)", lines[0].StartPoint + " - " + lines[0].EndPoint);
        Assert.Equal(1000, lines[1].StartPoint.X);
        Assert.True(lines[1].EndPoint.X > 1000);
        Text upper = Host.Objects<Text>(objects).Single(text => text.TextString == "P2");
        Text lower = Host.Objects<Text>(objects).Single(text => text.TextString == "HEA200");
        // The first (higher) part's mark sits above the y of the picks and the second part's mark
        // sits below it.
        Assert.True(upper.InsertionPoint.Y > 0);
        Assert.True(lower.InsertionPoint.Y < 0);
    }

    [Fact]
    public void DrawPartMarking_MarkType2DrawsA45DegreeLeader()
    {
        StructuresData data = Settings();
        // With mark type 2, the leader from the origin ends at (500, 500), which is on the 45
        // degree diagonal.
        data.indexCB1 = 2;
        data.A2Prop = 10;

        Line leader = Host.Objects<Line>(Host.Draw(data))[0];

        Assert.Equal(500, leader.EndPoint.X, 6);
        Assert.Equal(500, leader.EndPoint.Y, 6);
    }

    [Fact]
    public void DrawPartMarking_GivesBothLinesTheirColourAndTypeAndTheLeaderItsArrowhead()
    {
        StructuresData data = Settings();
        // The asserts pin colour index 2 to green, line type 1 to dashed and arrow 3 to a filled
        // arrowhead 2.5 wide. Both lines take the colour and type, but only the leader gets an
        // arrowhead, at its start.
        data.lineColor = 2;
        data.lineType = 1;
        data.lineArrow = 3;

        List<Line> lines = Host.Objects<Line>(Host.Draw(data));

        Assert.All(lines, line => Assert.Equal(DrawingColors.Green, line.Attributes.Line.Color));
        Assert.All(lines, line => Assert.Equal(LineTypes.DashedLine, line.Attributes.Line.Type));
        Assert.Equal(ArrowheadPositions.Start, lines[0].Attributes.Arrowhead.ArrowPosition);
        Assert.Equal(ArrowheadTypes.FilledArrow, lines[0].Attributes.Arrowhead.Head);
        Assert.Equal(2.5, lines[0].Attributes.Arrowhead.Width);
        Assert.Equal(ArrowheadPositions.None, lines[1].Attributes.Arrowhead.ArrowPosition);
    }

    [Fact]
    public void DrawPartMarking_WithTheNoLineTypeDrawsOnlyTheMarks()
    {
        StructuresData data = Settings();
        // Line type 7 removes both lines but keeps both texts.
        data.lineType = 7;

        List<DrawingObject> objects = Host.Draw(data);

        Assert.Empty(Host.Objects<Line>(objects));
        Assert.Equal(2, Host.Objects<Text>(objects).Count);
    }

    [Fact]
    public void DrawPartMarking_LeavesOutAMarkWhoseCreateModeIsNot0()
    {
        StructuresData data = Settings();
        // Mark 1 is skipped when its create mode is 1, so only mark 2's profile text remains.
        data.createMark1 = 1;

        Assert.Equal(new[] { "HEA200" }, Host.Objects<Text>(Host.Draw(data)).Select(text => text.TextString));
    }

    /// <summary>
    /// This runs with and without the user's own standard.sbl. The third case expects Draw to
    /// throw, and even then the work plane and the attributes folder must end as they started.
    /// </summary>
    [Theory]
    [InlineData(true, "0")]
    [InlineData(false, "0")]
    [InlineData(true, "10.marks@x")]
    public void DrawPartMarking_LeavesTheModelsStandardAttributesAndWorkPlaneAsTheyWere(bool existing, string mark1Items)
    {
        View view = Host.Open();
        string attributes = Path.Combine(Host.ModelFolder, "attributes");
        if (existing)
        {
            File.WriteAllText(Path.Combine(attributes, "standard.sbl"), "own settings");
        }
        StructuresData data = Settings();
        data.mark1Items = mark1Items;
        WorkPlaneHandler planes = new Model().GetWorkPlaneHandler();
        TransformationPlane plane = planes.GetCurrentTransformationPlane();

        Exception thrown = Record.Exception(() => Host.Draw(data, view));

        Assert.Equal(mark1Items != "0", thrown != null);
        Assert.Same(plane, planes.GetCurrentTransformationPlane());
        // Only the user's file may remain, or none at all, and its contents must not change.
        Assert.Equal(existing ? new[] { "standard.sbl" } : new string[0], Directory.GetFiles(attributes).Select(Path.GetFileName));
        if (existing)
        {
            Assert.Equal("own settings", File.ReadAllText(Path.Combine(attributes, "standard.sbl")));
        }
    }

    [Fact]
    public void Driver_ReplacesTheValuesLeftAtTheHostsDefaults()
    {
        // int.MinValue marks an int as left at the host default. The driver turns such values into
        // 0, and unset attribute files into standard.sbl. Unset item lists become empty, while
        // values that were set, such as lineType 5 and textMark2, pass through unchanged.
        StructuresData data = new StructuresData
        {
            createMark1 = int.MinValue,
            partPosMark2 = int.MinValue,
            indexCB1 = int.MinValue,
            A1Prop = int.MinValue,
            lineColor = int.MinValue,
            lineType = 5,
            textMark2 = "big.sbl"
        };
        PartMarking marking = new PartMarking();

        new CSPartsmarkingNetm049Plugin(data).setPartMarking(marking, null);

        Assert.Equal("standard.sbl", marking.mark1TextAttributes);
        Assert.Equal("standard.sbl", marking.mark2TextPosAttributes);
        Assert.Equal("", marking.mark1Elements);
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { marking.mark1Create, marking.mark2PartPos, marking.indexCB1, marking.lineColor });
        Assert.Equal(0, marking.A1prop);
        Assert.Equal(5, marking.lineType);
        Assert.Equal("big.sbl", marking.mark2TextAttributes);
    }

    [Fact]
    public void GetTeklaColourByComboboxIndex_GivesTheColourNamedAtThatIndex()
    {
        PartMarking marking = new PartMarking();

        // Each index of the combobox name list must map to the colour whose name is stored at that
        // index.
        for (int i = 0; i < Constants.m_SymbolColorComboboxColorNames.Length; i++)
        {
            Assert.Equal(Constants.m_SymbolColorComboboxColorNames[i], marking.GetTeklaColourByComboboxIndex(i).ToString());
        }
    }
}
