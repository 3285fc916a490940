/*
 * Checks the text and symbol objects that one mark's item list puts into the view, through
 * Host.Draw, and that the mark's second line lies below its first.
 */
using System.Collections.Generic;
using System.Linq;
using CS_Parts_marking_Net_m049;
using Tekla.Structures.Drawing;
using Xunit;

public class PartMarkTests
{
    [Fact]
    public void Mark_PrintsItsItemsInOrderOnTheirLines()
    {
        // Per the expected strings, the items before 99 fill the first text and those after it
        // fill the second. The marked part is P2, the higher of the two selected parts, and
        // 10.marks@3 becomes a symbol from file marks at index 3.
        StructuresData data = new StructuresData { mark1Items = "0]2]8.1.2.1]99]14]11.COMMENT]13.MATERIAL]12.SITE]9]10.marks@3", mark2Items = "" };

        List<DrawingObject> objects = Host.Draw(data);

        List<Text> texts = Host.Objects<Text>(objects);
        Assert.Equal(new[] { "P2 IPE300 612.50", "checked S355 SITE 200*190" }, texts.Select(text => text.TextString.TrimEnd()));
        Assert.True(texts[1].InsertionPoint.Y < texts[0].InsertionPoint.Y);
        Symbol symbol = Host.Objects<Symbol>(objects).Single();
        Assert.Equal("marks@3", symbol.SymbolInfo.SymbolFile + "@" + symbol.SymbolInfo.SymbolIndex);
    }

    [Fact]
    public void Mark_WithThePositionOptionStartsWithThePartPositionInItsOwnAttributes()
    {
        // With partPosMark1 set, the position text comes first, with its own attributes file,
        // above the profile text.
        StructuresData data = new StructuresData
        {
            mark1Items = "2",
            partPosMark1 = 1,
            textMark1 = "mark.sbl",
            textMark1PosAttr = "position.sbl",
            mark2Items = ""
        };

        List<Text> texts = Host.Objects<Text>(Host.Draw(data));

        Assert.Equal(new[] { "P2 position.sbl", "IPE300 mark.sbl" }, texts.Select(text => text.TextString + " " + text.Attributes.LoadedFile));
        Assert.True(texts[1].InsertionPoint.Y < texts[0].InsertionPoint.Y);
    }
}
