// Stand-in for the host's drawing API (Tekla.Structures.Drawing, .Drawing.UI, .Drawing.Tools):
// the members the plug-in calls, and setup members (DrawingHandler.SetActiveDrawing, the View
// and drawing Part constructors, DrawingObjectSelector.SelectObject, Picker.AddPick) with which
// a caller lays out the drawing editor's state. A view keeps what was inserted into it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Plugins;

namespace Tekla.Structures.Drawing
{
    public enum DrawingColors
    {
        Black,
        Red,
        Green,
        Blue,
        Cyan,
        Yellow,
        Magenta,
        Invisible
    }

    public enum LineTypes
    {
        SolidLine,
        DashedLine,
        SlashedLine,
        DashDot,
        DottedLine,
        DashDoubleDot,
        SlashDash,
        Invisible
    }

    public enum ArrowheadPositions
    {
        None,
        Start
    }

    public enum ArrowheadTypes
    {
        NoArrow,
        CircleArrow,
        FilledCircleArrow,
        FilledArrow
    }

    /// <summary>
    /// Thrown when the user cancels a pick.
    /// </summary>
    public class PickerInterruptedException : Exception
    {
    }

    public class DrawingHandler
    {
        private static Drawing activeDrawing;
        internal static readonly List<DrawingObject> Selected = new List<DrawingObject>();

        /// <summary>
        /// Setup: makes the drawing active, with nothing selected and no picks queued.
        /// </summary>
        public static void SetActiveDrawing(Drawing drawing)
        {
            activeDrawing = drawing;
            Selected.Clear();
            UI.Picker.Picks.Clear();
        }

        /// <summary>
        /// The drawing editor runs inside an open model.
        /// </summary>
        public bool GetConnectionStatus()
        {
            return new Model.Model().GetConnectionStatus();
        }

        public Drawing GetActiveDrawing()
        {
            return activeDrawing;
        }

        public UI.Picker GetPicker()
        {
            return new UI.Picker();
        }

        public DrawingObjectSelector GetDrawingObjectSelector()
        {
            return new DrawingObjectSelector();
        }
    }

    public class Drawing
    {
    }

    public class DrawingObjectSelector
    {
        public bool SelectObject(DrawingObject drawingObject)
        {
            DrawingHandler.Selected.Add(drawingObject);
            return true;
        }

        public DrawingObjectEnumerator GetSelected()
        {
            return new DrawingObjectEnumerator(DrawingHandler.Selected);
        }
    }

    public class DrawingObjectEnumerator : IEnumerator
    {
        private readonly List<DrawingObject> objects;
        private int position = -1;

        internal DrawingObjectEnumerator(IEnumerable<DrawingObject> objects)
        {
            this.objects = new List<DrawingObject>(objects);
        }

        public bool SelectInstances { get; set; }

        public DrawingObject Current
        {
            get { return objects[position]; }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        public bool MoveNext()
        {
            return ++position < objects.Count;
        }

        public void Reset()
        {
            position = -1;
        }
    }

    public abstract class ViewBase
    {
        private readonly List<DrawingObject> inserted = new List<DrawingObject>();

        internal void Add(DrawingObject drawingObject)
        {
            inserted.Add(drawingObject);
        }

        /// <summary>
        /// The objects inserted into the view, in order.
        /// </summary>
        public DrawingObjectEnumerator GetAllObjects()
        {
            return new DrawingObjectEnumerator(inserted);
        }
    }

    public class View : ViewBase
    {
        /// <summary>
        /// Setup: a view with this coordinate system and scale.
        /// </summary>
        public View(CoordinateSystem viewCoordinateSystem, double scale)
        {
            ViewCoordinateSystem = viewCoordinateSystem;
            Attributes = new ViewAttributes { Scale = scale };
        }

        public CoordinateSystem ViewCoordinateSystem { get; private set; }

        public ViewAttributes Attributes { get; private set; }

        public class ViewAttributes
        {
            public double Scale;
        }
    }

    public abstract class DrawingObject
    {
        private readonly ViewBase view;

        protected DrawingObject(ViewBase view)
        {
            this.view = view;
        }

        /// <summary>
        /// Reads the object's current state from the drawing; the stand-in's objects always hold it.
        /// </summary>
        public bool Select()
        {
            return true;
        }

        public bool Insert()
        {
            view.Add(this);
            return true;
        }

        protected static string Format(string format, params object[] values)
        {
            return string.Format(CultureInfo.InvariantCulture, format, values);
        }
    }

    public abstract class ModelObject : DrawingObject
    {
        protected ModelObject(ViewBase view, Identifier modelIdentifier) : base(view)
        {
            ModelIdentifier = modelIdentifier;
        }

        public Identifier ModelIdentifier { get; private set; }
    }

    /// <summary>
    /// A model part as the view shows it.
    /// </summary>
    public class Part : ModelObject
    {
        public Part(ViewBase view, Identifier modelIdentifier) : base(view, modelIdentifier)
        {
        }
    }

    public class LineTypeAttributes
    {
        public DrawingColors Color = DrawingColors.Black;
        public LineTypes Type = LineTypes.SolidLine;
    }

    public class ArrowheadAttributes
    {
        public ArrowheadPositions ArrowPosition = ArrowheadPositions.None;
        public ArrowheadTypes Head = ArrowheadTypes.NoArrow;
        public double Height;
        public double Width;
    }

    public class FontAttributes
    {
        public double Height = 2.5;
    }

    public class Line : DrawingObject
    {
        public Line(ViewBase view, Point startPoint, Point endPoint) : base(view)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
        public double Bulge { get; set; }
        public LineAttributes Attributes { get; set; } = new LineAttributes();

        public class LineAttributes
        {
            public LineTypeAttributes Line = new LineTypeAttributes();
            public ArrowheadAttributes Arrowhead = new ArrowheadAttributes();

            public LineAttributes()
            {
            }

            /// <summary>
            /// The host loads the named attributes file; the stand-in starts from its defaults.
            /// </summary>
            public LineAttributes(string attributesFile)
            {
            }
        }

        public override string ToString()
        {
            return Format("Line {0} - {1}, colour {2}, type {3}, arrowhead {4} {5} {6:0.###}x{7:0.###}",
                StartPoint, EndPoint, Attributes.Line.Color, Attributes.Line.Type, Attributes.Arrowhead.ArrowPosition,
                Attributes.Arrowhead.Head, Attributes.Arrowhead.Width, Attributes.Arrowhead.Height);
        }
    }

    public class Text : DrawingObject
    {
        public Text(ViewBase view, Point insertionPoint, string textString, TextAttributes attributes) : base(view)
        {
            InsertionPoint = insertionPoint;
            TextString = textString;
            Attributes = attributes;
        }

        public Point InsertionPoint { get; set; }
        public string TextString { get; set; }
        public TextAttributes Attributes { get; set; }

        public class TextAttributes
        {
            public FontAttributes Font = new FontAttributes();
            public double Angle;

            /// <summary>
            /// The name of the attributes file last loaded, as the host was asked for it.
            /// </summary>
            public string LoadedFile { get; private set; }

            /// <summary>
            /// The host reads the named attributes file; the stand-in keeps its name and its defaults.
            /// </summary>
            public bool LoadAttributes(string attributesFile)
            {
                LoadedFile = attributesFile;
                return true;
            }
        }

        public override string ToString()
        {
            return Format("Text \"{0}\" at {1}, angle {2:0.###}, height {3:0.###}, attributes {4}",
                TextString, InsertionPoint, Attributes.Angle, Attributes.Font.Height, Attributes.LoadedFile);
        }
    }

    public class SymbolInfo
    {
        public SymbolInfo(string symbolFile, int symbolIndex)
        {
            SymbolFile = symbolFile;
            SymbolIndex = symbolIndex;
        }

        public string SymbolFile { get; private set; }
        public int SymbolIndex { get; private set; }
    }

    public class Symbol : DrawingObject
    {
        public Symbol(ViewBase view, Point insertionPoint, SymbolInfo symbolInfo) : base(view)
        {
            InsertionPoint = insertionPoint;
            SymbolInfo = symbolInfo;
        }

        public Point InsertionPoint { get; set; }
        public SymbolInfo SymbolInfo { get; set; }
        public SymbolAttributes Attributes { get; set; } = new SymbolAttributes();

        public class SymbolAttributes
        {
            public double Height = 2.5;
            public double Angle;
        }

        public override string ToString()
        {
            return Format("Symbol {0}@{1} at {2}, angle {3:0.###}, height {4:0.###}",
                SymbolInfo.SymbolFile, SymbolInfo.SymbolIndex, InsertionPoint, Attributes.Angle, Attributes.Height);
        }
    }
}

namespace Tekla.Structures.Drawing.UI
{
    public class Picker
    {
        internal static readonly Queue<Tuple<Point, ViewBase>> Picks = new Queue<Tuple<Point, ViewBase>>();

        /// <summary>
        /// Setup: a point the user will pick in the view.
        /// </summary>
        public static void AddPick(Point point, ViewBase view)
        {
            Picks.Enqueue(Tuple.Create(point, view));
        }

        /// <summary>
        /// Shows each prompt as the host does (written out) and takes the next queued pick for
        /// it; with none left the pick is cancelled.
        /// </summary>
        public void PickTwoPoints(string firstPrompt, string secondPrompt, out Point firstPoint, out Point secondPoint, out ViewBase view)
        {
            Model.Operations.Operation.DisplayPrompt(firstPrompt);
            Model.Operations.Operation.DisplayPrompt(secondPrompt);
            if (Picks.Count < 2)
            {
                Picks.Clear();
                throw new PickerInterruptedException();
            }
            Tuple<Point, ViewBase> first = Picks.Dequeue();
            Tuple<Point, ViewBase> second = Picks.Dequeue();
            firstPoint = first.Item1;
            secondPoint = second.Item1;
            view = second.Item2;
        }
    }
}

namespace Tekla.Structures.Drawing.Tools
{
    public static class InputDefinitionFactory
    {
        public static DrawingPluginBase.InputDefinition CreateInputDefinition(ViewBase view, DrawingObject drawingObject)
        {
            return new DrawingPluginBase.InputDefinition(new object[] { view, drawingObject });
        }

        public static DrawingPluginBase.InputDefinition CreateInputDefinition(ViewBase view, Point point)
        {
            return new DrawingPluginBase.InputDefinition(new object[] { view, point });
        }

        public static ViewBase GetView(DrawingPluginBase.InputDefinition input)
        {
            return ((object[])input.GetInput())[0] as ViewBase;
        }

        public static DrawingObject GetDrawingObject(DrawingPluginBase.InputDefinition input)
        {
            return ((object[])input.GetInput())[1] as DrawingObject;
        }

        public static Point GetPoint(DrawingPluginBase.InputDefinition input)
        {
            return ((object[])input.GetInput())[1] as Point;
        }
    }
}
