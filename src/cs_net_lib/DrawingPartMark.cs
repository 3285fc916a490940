using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Line = Tekla.Structures.Drawing.Line;
using ModelPart = Tekla.Structures.Model.Part;
using Point = Tekla.Structures.Geometry3d.Point;

namespace cs_net_lib.Drawings
{
    /// <summary>
    /// A part mark in a drawing view: the part's values, in the order its mark string gives them,
    /// on one or more lines of text.
    /// </summary>
    /// <remarks>
    /// A mark string holds items joined by "]". An item is a code, "code.text" (Symbol, UDA, Text,
    /// Template) or "code.length.decimals.rounding" (Length, Size), the last three being indexes
    /// into the dialog's unit, decimals and rounding lists.
    /// </remarks>
    public class DrawingPartMark
    {
        /// <summary>
        /// The items of a mark, each with its code as value. The dialog uses a list index as the
        /// code, so the codes follow this order; the items that carry a text have two-digit codes.
        /// </summary>
        public enum AttributePartTypes
        {
            PartPosition,
            AssemblyPosition,
            Profile,
            Material,
            Name,
            Class,
            Finish,
            Phase,
            Length,
            Size,
            Symbol,
            UDA,
            Text,
            Template,
            NewLine
        }

        /// <summary>
        /// The report property each plain item prints.
        /// </summary>
        private static readonly Dictionary<AttributePartTypes, string> reportProperties = new Dictionary<AttributePartTypes, string>
        {
            { AttributePartTypes.PartPosition, "PART_POS" },
            { AttributePartTypes.AssemblyPosition, "ASSEMBLY_POS" },
            { AttributePartTypes.Profile, "PROFILE" },
            { AttributePartTypes.Material, "MATERIAL" },
            { AttributePartTypes.Name, "NAME" },
            { AttributePartTypes.Class, "CLASS" },
            { AttributePartTypes.Finish, "FINISH" },
            { AttributePartTypes.Phase, "PHASE" }
        };

        /// <summary>
        /// Millimetres in each unit of the length list: mm, cm, dm, m, inch, foot.
        /// </summary>
        private static readonly double[] units = { 1, 10, 100, 1000, 25.4, 304.8 };

        /// <summary>
        /// A character is taken as this share of the text height wide.
        /// </summary>
        private const double CharacterWidth = 0.8;

        /// <summary>
        /// A symbol takes the room of this many characters in its line.
        /// </summary>
        private const string SymbolRoom = "  ";

        private class MarkLine
        {
            public string Text = "";
            public Text.TextAttributes Attributes;
            public readonly List<KeyValuePair<int, SymbolInfo>> Symbols = new List<KeyValuePair<int, SymbolInfo>>();
        }

        private readonly ModelPart part;
        private readonly View view;
        private readonly double scale;
        private readonly Text.TextAttributes attributes;
        private readonly List<MarkLine> lines = new List<MarkLine>();
        private double angle;
        private bool angleSet;

        public DrawingPartMark(ModelPart drawingPart, View view, string markElements, string strTextAttributes,
            string strTextpositionAttributes, int position, string position_add, double scale, Text.TextAttributes textAttributes)
        {
            part = drawingPart;
            this.view = view;
            this.scale = scale;
            attributes = textAttributes ?? LoadTextAttributes(strTextAttributes);

            if (position == 1)
            {
                lines.Add(new MarkLine { Text = ReportText(reportProperties[AttributePartTypes.PartPosition]) + position_add, Attributes = LoadTextAttributes(strTextpositionAttributes) });
            }
            lines.Add(new MarkLine { Attributes = attributes });

            foreach (string item in markElements.Split(new[] { ']' }, StringSplitOptions.RemoveEmptyEntries))
            {
                AddItem(item);
            }
        }

        /// <summary>
        /// The size GetSize last computed, in view units.
        /// </summary>
        public SizeF TotalSize { get; private set; }

        /// <summary>
        /// Computes the mark's size in the view: a line is its text height times the scale high,
        /// and the mark is as wide as its widest line.
        /// </summary>
        public SizeF GetSize()
        {
            double width = 0;
            double height = 0;
            foreach (MarkLine line in lines)
            {
                double lineHeight = line.Attributes.Font.Height * scale;
                width = Math.Max(width, line.Text.Length * CharacterWidth * lineHeight);
                height += lineHeight;
            }
            TotalSize = new SizeF((float)width, (float)height);
            return TotalSize;
        }

        /// <summary>
        /// Makes the mark follow the line's direction, turned so that it never reads upside down.
        /// </summary>
        public void SetSymbolAngle(Line line)
        {
            angle = Math.Atan2(line.EndPoint.Y - line.StartPoint.Y, line.EndPoint.X - line.StartPoint.X) * 180 / Math.PI;
            if (angle > 90)
            {
                angle -= 180;
            }
            else if (angle <= -90)
            {
                angle += 180;
            }
            angleSet = true;
        }

        /// <summary>
        /// Inserts the mark into the view with its upper left corner at the point: one text a line,
        /// each line under the one before, and a symbol for each symbol item. Without an angle set
        /// the mark follows the line.
        /// </summary>
        public void Draw(Line line, Point point)
        {
            if (!angleSet)
            {
                SetSymbolAngle(line);
            }
            double radians = angle * Math.PI / 180;
            Vector along = new Vector(Math.Cos(radians), Math.Sin(radians), 0);
            Vector down = new Vector(Math.Sin(radians), -Math.Cos(radians), 0);

            Point lineStart = point;
            foreach (MarkLine markLine in lines)
            {
                double lineHeight = markLine.Attributes.Font.Height * scale;
                lineStart = lineStart + down * lineHeight;
                if (markLine.Text.Length == 0)
                {
                    continue;
                }
                markLine.Attributes.Angle = angle;
                new Text(view, new Point(lineStart), markLine.Text, markLine.Attributes).Insert();
                foreach (KeyValuePair<int, SymbolInfo> symbol in markLine.Symbols)
                {
                    Symbol drawn = new Symbol(view, new Point(lineStart + along * (symbol.Key * CharacterWidth * lineHeight)), symbol.Value);
                    drawn.Attributes.Height = markLine.Attributes.Font.Height;
                    drawn.Attributes.Angle = angle;
                    drawn.Insert();
                }
            }
        }

        private static Text.TextAttributes LoadTextAttributes(string name)
        {
            Text.TextAttributes loaded = new Text.TextAttributes();
            loaded.LoadAttributes(name);
            return loaded;
        }

        /// <summary>
        /// Adds what one item of the mark string prints. A code that is no item prints nothing.
        /// </summary>
        private void AddItem(string item)
        {
            string[] fields = item.Split('.');
            int code;
            if (!int.TryParse(fields[0], out code))
            {
                return;
            }
            string text = item.Length > fields[0].Length ? item.Substring(fields[0].Length + 1) : "";
            string value = "";
            AttributePartTypes type = (AttributePartTypes)code;
            switch (type)
            {
                case AttributePartTypes.NewLine:
                    lines.Add(new MarkLine { Attributes = attributes });
                    return;
                case AttributePartTypes.Symbol:
                    AddSymbol(text);
                    return;
                case AttributePartTypes.Length:
                    Append(FormatLength(ReportLength("LENGTH"), fields));
                    return;
                case AttributePartTypes.Size:
                    Append(FormatLength(ReportLength("WIDTH"), fields) + "*" + FormatLength(ReportLength("HEIGHT"), fields));
                    return;
                case AttributePartTypes.UDA:
                    part.GetUserProperty(text, ref value);
                    Append(value);
                    return;
                case AttributePartTypes.Template:
                    Append(ReportText(text));
                    return;
                case AttributePartTypes.Text:
                    Append(text);
                    return;
            }
            string property;
            if (reportProperties.TryGetValue(type, out property))
            {
                Append(ReportText(property));
            }
        }

        private string ReportText(string name)
        {
            string value = "";
            part.GetReportProperty(name, ref value);
            return value;
        }

        private double ReportLength(string name)
        {
            double value = 0;
            part.GetReportProperty(name, ref value);
            return value;
        }

        /// <summary>
        /// Converts millimetres to the unit at the length index, rounds them to the nearest 1/2^r
        /// of it for rounding index r, and prints them with as many decimals as the decimals index.
        /// A bare code uses index 0 for all three.
        /// </summary>
        private static string FormatLength(double millimetres, string[] fields)
        {
            int unit = 0;
            int decimals = 0;
            int rounding = 0;
            if (fields.Length == 4)
            {
                unit = int.Parse(fields[1], CultureInfo.InvariantCulture);
                decimals = int.Parse(fields[2], CultureInfo.InvariantCulture);
                rounding = int.Parse(fields[3], CultureInfo.InvariantCulture);
            }
            double steps = Math.Pow(2, rounding);
            double value = Math.Round(millimetres / units[unit] * steps) / steps;
            return value.ToString("F" + decimals, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Adds a value to the current line, after a space when the line holds something.
        /// </summary>
        private void Append(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            MarkLine line = lines[lines.Count - 1];
            line.Text += line.Text.Length > 0 ? " " + value : value;
        }

        /// <summary>
        /// Makes room in the current line for the symbol named "file@index".
        /// </summary>
        private void AddSymbol(string name)
        {
            int at = name.LastIndexOf('@');
            SymbolInfo symbol = at < 0
                ? new SymbolInfo(name, 0)
                : new SymbolInfo(name.Substring(0, at), int.Parse(name.Substring(at + 1), CultureInfo.InvariantCulture));
            Append(SymbolRoom);
            MarkLine line = lines[lines.Count - 1];
            line.Symbols.Add(new KeyValuePair<int, SymbolInfo>(line.Text.Length - SymbolRoom.Length, symbol));
        }
    }
}
