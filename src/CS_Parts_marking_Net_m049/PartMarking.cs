namespace CS_Parts_marking_Net_m049
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Drawing;
    using Tekla.Structures.Model;
    using Tekla.Structures.Drawing;
    using Tekla.Structures.Geometry3d;
    using Tekla.Structures.Dialog;
    using Tekla.Structures.Plugins;
    using cs_net_lib;
    using cs_net_lib.Drawings;
    using Point = Tekla.Structures.Geometry3d.Point;
    using Line = Tekla.Structures.Drawing.Line;


    public class PartMarking
    {
        #region Definitions
        /// <summary>
        /// A structure containing information from both a drawing part and the corresponding model part.
        /// </summary>
        public struct partTypes
        {
            public Tekla.Structures.Drawing.Part drawingPart;
            public Tekla.Structures.Model.Part modelPart;
        }

        /// <summary>
        /// A structure containing all information for a symbol to be written.
        /// </summary>
        public struct symbolProperties
        {
            public double position; // in mm, measured from the start point to the end point
            public double length; // in mm
        }

        /// <summary>
        /// A structure containing all information for a text to be written.
        /// </summary>
        public struct textProperties
        {
            public string text;
            public double position; // in mm, measured from the symbol position "start point-side" to the "end point-side"
            public Vector vector; // A Tekla vector containing the direction of the symbol.
        }
        #endregion

        #region Fields
        public Model model = null;
        public Tekla.Structures.Model.Part part = null;
        public partTypes partUp;
        public partTypes partDown;
        public TextObject partUpObject = null;
        public TextObject partDownObject = null;
        public DrawingPartMark partUpMark;
        public DrawingPartMark partDownMark;
        public View view = null;
        public string partLength;
        private Line _xAxis;
        private Line _yAxis;
        private Point _startPt;
        public string[] separator;
        public string mark1TextAttributes;
        public string mark1TextPosAttributes;
        public int mark1Create = 0;
        public int mark1PartPos = 0;
        public string mark1Elements;
        public string mark2TextAttributes;
        public string mark2TextPosAttributes;
        public int mark2Create = 0;
        public int mark2PartPos = 0;
        public string mark2Elements;
        public int indexCB1 = 0;
        public double A1prop = 0;
        public double A2prop = 0;
        public string nameLineAttributes;
        public int lineType = 0;
        public int lineColor = 0;
        public int lineArrow = 0;
        bool _standardAttributesFileCreated;
        const string sFileName = "standard.sbl";
        const string bFileName = "standard.sbl_csm049backup";
        #endregion

        #region Constructors
        public PartMarking()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Initializes the connection to the model and resets the marking state.
        /// </summary>
        /// <param name="currentModel">The current model, used for connecting a drawing part to the corresponding model part.</param>
        public void PartMarkingInit(Model currentModel)
        {
            model = currentModel;
            partUp = new partTypes();
            partDown = new partTypes();
            partUpObject = null;
            partDownObject = null;
            partLength = "";
            view = null;

            Dialogs.SetSettings(string.Empty);
            separator = new string[1];
            separator[0] = ",";
        }

        /// <summary>
        /// Draws the complete part marking for the specified view. The parts will be marked according to their order within the parts list.
        /// </summary>
        /// <remarks>
        /// The method will not be executed if there are less than one part in the parts list.</remarks>
        /// <param name="markedView">The current drawing view being marked.</param>
        /// <param name="parts">A list containing the intersecting parts in the view.</param>
        public void DrawPartMarking(View markedView, Point point1, Point point2, List<partTypes> parts)
        {
            if (parts == null)
            {
                return;
            }

            int count = parts.Count;

            // Only the first pass runs: the loop ends with an unconditional break, so parts[0] and
            // parts[1] are used whatever the count. An empty list still enters no pass.
            for (int i = 0; i <= count - 1; i++)
            {
                // The marking will start with part 1 so save it.
                partUp = parts[0];

                if (parts.Count > 1)
                {
                    // With a single part, partDown keeps whatever it held before, which after
                    // PartMarkingInit is an empty partTypes with null parts.
                    partDown = parts[1];
                }

                view = markedView;
                CoordinateSystem viewCoordinateSystem = view.ViewCoordinateSystem;

                WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler();
                TransformationPlane savedPlane = workPlaneHandler.GetCurrentTransformationPlane();

                // The current plane is saved first and restored on every exit, so the view
                // coordinate system only applies while this marking is drawn.
                model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new TransformationPlane());
                workPlaneHandler.SetCurrentTransformationPlane(new TransformationPlane(viewCoordinateSystem));

                // The attributes file must exist before any "standard.sbl" attributes are loaded
                // below. If it cannot be written, the plane is restored and nothing is drawn.
                if (!GenerateStandardAttributesFile())
                {
                    workPlaneHandler.SetCurrentTransformationPlane(savedPlane);
                    return;
                }

                try
                {
                    Vector dir1 = null;
                    if (!Point.AreEqual(point1, point2))
                    {
                        // Index 2 forces a 45 degree leader. Higher indexes use the angle in A2prop.
                        // Index 0 or 1 runs the leader straight to point2.
                        if (indexCB1 > 1)
                        {
                            if (indexCB1 == 2) A2prop = 45;
                            dir1 = new Vector(1000, 0, 0);
                            // The start point is the projection of point2 onto a line through point1
                            // at the chosen angle. For example, at 45 degrees with point2 - point1 =
                            // (100, 0), the length is about 70.7 and the start point is about (50,
                            // 50).
                            _startPt = AddPointToDir1(dir1, A2prop, point1, point2);
                        }
                        else
                        {
                            _startPt = point2;
                        }
                        dir1 = new Vector(_startPt - point1);
                        dir1.Normalize();
                        _xAxis = new Line(view, point1, _startPt);
                    }
                    else
                    {
                        // Coincident picks give no direction, so a fixed diagonal is used, and the
                        // first line has zero length and is not inserted below.
                        dir1 = new Vector(1, 1, 0);
                        _startPt = point2;
                        _xAxis = new Line(view, point1, _startPt);
                    }

                    InitializePartMarks();

                    // The second line is as long as the wider of the two marks, so both texts fit
                    // along it.
                    double axisLength = partUpMark.GetSize().Width;
                    if (Compare.GT(partDownMark.GetSize().Width, axisLength)) axisLength = partDownMark.GetSize().Width;
                    if (Compare.GT(axisLength,0))
                    {
                        if (indexCB1 == 1)
                        {
                            // Index 1 continues the second line in the leader's direction. Other
                            // indexes turn it by A1prop from the view X axis.
                            _yAxis = new Line(view, _startPt, new Point(_startPt + dir1 * axisLength));
                        }
                        else
                        {
                            Vector dir2 = new Vector(1000, 0, 0);
                            AddToVectorAngleFromX(ref dir2, A1prop);
                            dir2.Normalize();
                            _yAxis = new Line(view, _startPt, new Point(_startPt + dir2 * axisLength));

                        }
                    }
                    else _yAxis = new Line(view, _startPt, new Point(_startPt + dir1 * 5));
                    Line.LineAttributes LA = new Line.LineAttributes(sFileName);
                    if (lineArrow > 0)
                    {
                        LA.Arrowhead.ArrowPosition = ArrowheadPositions.Start;
                        // A bulge is cleared so the arrowhead sits on a straight segment.
                        _xAxis.Bulge = 0;
                        Text.TextAttributes TA = new Text.TextAttributes();
                        TA.LoadAttributes(sFileName);
                        // The arrowhead is sized from the current text height: its height is half the
                        // font height and its width is the full font height.
                        LA.Arrowhead.Height = TA.Font.Height * 0.5;
                        LA.Arrowhead.Width = TA.Font.Height;
                        switch (lineArrow)
                        {
                            case 1:
                                LA.Arrowhead.Head = ArrowheadTypes.CircleArrow;
                                break;
                            case 2:
                                LA.Arrowhead.Head = ArrowheadTypes.FilledCircleArrow;
                                break;
                            case 3:
                                LA.Arrowhead.Head = ArrowheadTypes.FilledArrow;
                                break;
                            default:
                                break;
                        }
                    }
                    LA.Line.Color = GetTeklaColourByComboboxIndex(lineColor);
                    LA.Line.Type = Constants.m_lineTypes[lineType];
                    _xAxis.Attributes = LA;
                    _yAxis.Attributes.Line.Color = GetTeklaColourByComboboxIndex(lineColor);
                    _yAxis.Attributes.Line.Type = Constants.m_lineTypes[lineType];
                    // Entry 7 of the line types is treated as "no line", and zero-length lines are
                    // skipped. The marks are still drawn either way.
                    if (!Point.AreEqual(_xAxis.StartPoint, _xAxis.EndPoint) && _xAxis.Attributes.Line.Type != Constants.m_lineTypes[7])
                    {
                        _xAxis.Insert();
                    }
                    if (!Point.AreEqual(_yAxis.StartPoint, _yAxis.EndPoint) && _yAxis.Attributes.Line.Type != Constants.m_lineTypes[7])
                    {
                        _yAxis.Insert();
                    }
                    DrawMarksAlongAxis(view, _yAxis, _yAxis.StartPoint);
                }
                finally
                {
                    // The attributes file is removed or restored before the plane, once all drawing
                    // that loads it has finished or failed.
                    DeleteStandardAttributesFile();
                    workPlaneHandler.SetCurrentTransformationPlane(savedPlane);
                }
                break;
            }
        }
        private void InitializePartMarks()
        {
            #region Find out text sizes
            partUpMark = new DrawingPartMark(
                drawingPart: partUp.modelPart,
                view: view,
                markElements: mark1Elements,
                strTextAttributes: mark1TextAttributes,
                strTextpositionAttributes: mark1TextPosAttributes,
                position: mark1PartPos,
                position_add: "",
                scale: view.Attributes.Scale
                , textAttributes: null);

            partDownMark = new DrawingPartMark(
                drawingPart: partDown.modelPart,
                view: view,
                markElements: mark2Elements,
                strTextAttributes: mark2TextAttributes,
                strTextpositionAttributes: mark2TextPosAttributes,
                position: mark2PartPos,
                position_add: "",
                scale: view.Attributes.Scale
                , textAttributes: null);

            #endregion
        }
        /// <summary>
        /// Draws the beam marks along the specified vector.
        /// </summary>
        /// <param name="markView">View in which to draw the text.</param>
        /// <param name="axis">The Line object.</param>
        /// <param name="markPoint">The point at which the text will be created.</param>
        private void DrawMarksAlongAxis(View markView, Line axis, Point markPoint)
        {
            int sign = -1;
            // The perpendicular is taken in the XY plane only. It is the direction vector turned
            // by -90 degrees.
            Vector temp = new Vector(axis.StartPoint - axis.EndPoint);
            temp.Z = 0;
            Vector upwardsVector = new Vector(temp.Y, -temp.X, 0);
            upwardsVector.Normalize();
            // When the line points toward smaller X, the marks are anchored at the end point and
            // the offset side is flipped. This keeps the first mark on the same visual side
            // whatever the pick direction.
            if (Compare.GE(axis.StartPoint.X, axis.EndPoint.X) && Compare.GE(axis.StartPoint.Y, axis.EndPoint.Y) || Compare.GT(axis.StartPoint.X, axis.EndPoint.X) && Compare.LT(axis.StartPoint.Y, axis.EndPoint.Y))
            {
                temp = new Vector(axis.StartPoint - axis.EndPoint);
                markPoint = axis.EndPoint;
                sign = 1;
            }
            else
            {
                temp = new Vector(axis.EndPoint - axis.StartPoint);
            }
            temp.Z = 0;
            temp.Normalize();

            double scale = view.Attributes.Scale;

            partUpMark.SetSymbolAngle(axis);
            // The first mark is shifted by its own height plus a gap equal to the view scale. The
            // second mark is shifted only by that gap, on the opposite side of the line.
            double ypos1 = partUpMark.TotalSize.Height + scale;

            partDownMark.SetSymbolAngle(axis);
            double ypos2 = scale;

            Line markLine = new Line(markView, axis.StartPoint, axis.EndPoint);
            if (sign == 1)
            {
                markLine.StartPoint = markPoint;
                markLine.EndPoint = axis.StartPoint;
            }

            // A create value of 0 means the mark is drawn. Marks with no width are skipped.
            if (mark1Create == 0 && partUpMark.TotalSize.Width > 0) partUpMark.Draw(markLine, new Point(markPoint + upwardsVector * -sign * ypos1));
            if (mark2Create == 0 && partDownMark.TotalSize.Width > 0) partDownMark.Draw(markLine, new Point(markPoint + upwardsVector * sign * ypos2));
        }
        /// <summary>
        /// Rotates the vector by the given angle and projects the end point onto the line through the start point in the direction of that vector. The function returns the projected point.
        /// </summary>
        /// <param name="vec">The vector specifying the direction of the first line.</param>
        /// <param name="angle">The angle to rotate the vector.</param>
        /// <param name="ptStart">The start point of the second line.</param>
        /// <param name="ptEnd">The end point (of which the direction is interesting) of the second line.</param>
        /// <returns>Tekla.Structures.Geometry3d.Point</returns>
        private Point AddPointToDir1(Vector vec, double angle, Point ptStart, Point ptEnd)
        {
            if (angle != 0.0)
            {
                AddToVectorAngleFromX(ref vec, angle);
            }
            vec.Normalize();

            // The dot product with a unit vector gives the signed distance of ptEnd along that
            // direction, so the returned point is the foot of the perpendicular.
            double length = vec.Dot(new Vector(ptEnd - ptStart));
            return new Point(ptStart + vec * length);
        }

        /// <summary>
        /// Rotates a Tekla.Structures.Geometry3d.Vector (first parameter) to an angle from an imaginary x-axis.
        /// </summary>
        private void AddToVectorAngleFromX(ref Vector vector, double degrees)
        {
            double temp1 = vector.X;
            double temp2 = vector.Y;
            // This is a standard counter-clockwise rotation in the XY plane. Z is left unchanged.
            double radian = degrees * Math.PI / 180;
            vector.X = temp1 * Math.Cos(radian) - temp2 * Math.Sin(radian);
            vector.Y = temp1 * Math.Sin(radian) + temp2 * Math.Cos(radian);
        }

        /// <summary>
        /// Returns a Tekla.Structures.Drawings.DrawingColors from an integer equal to the _SymbolColorComboboxColorNames index.
        /// </summary>
        /// <returns>Tekla.Structures.Drawings.DrawingColors</returns>
        public DrawingColors GetTeklaColourByComboboxIndex(int colourComboboxSelectedIndex)
        {
            bool matchesComboboxColorName(string name)
            { return name.Equals(Constants.m_SymbolColorComboboxColorNames[colourComboboxSelectedIndex]); }

            DrawingColors color = DrawingColors.Black;
            Array values = Enum.GetValues(typeof(DrawingColors));
            // The combobox entry is matched by name against the DrawingColors names. If there is
            // no match, the index is -1 and GetValue throws, because no fallback to Black is
            // reached.
            int index = Array.FindIndex(
                          Enum.GetNames(typeof(DrawingColors))
                        , matchesComboboxColorName
                        );
            if (Enum.IsDefined(typeof(DrawingColors), values.GetValue(index)))
            {
                // To validate we have a valid value for the cast
                color = (DrawingColors)values.GetValue(index); // To cast to the Enum type
            }

            return color;
        }

        /// <summary>
        /// Creates an empty standard.sbl in the attributes folder, used by CS Part Marking when creating Tekla standard.sbl files.
        /// </summary>
        /// <returns>Returns true if the a standard.sbl file was created, otherwise false.</returns>
        private bool GenerateStandardAttributesFile()
        {
            bool success = true;
            StreamWriter writer = null;

            string pathToCurrentModelFolder = GetPathToModelAttributesDirectory();

            try
            {
                //Is there already an existing standard.sbl in the attributes folder?
                FileInfo fileInfo = new FileInfo(pathToCurrentModelFolder + sFileName);
                if (fileInfo.Exists)
                {
                    //there is an existing standard.sbl...
                    // so save a backup
                    fileInfo.CopyTo(pathToCurrentModelFolder + bFileName, true);

                    writer = fileInfo.CreateText();
                    writer.WriteLine("HEADER");
                    writer.WriteLine("ENDHEADER");
                    writer.WriteLine("\n");

                    // False means "restore the backup"; true means "delete the file we made".
                    _standardAttributesFileCreated = false;
                }
                else
                {
                    //... no, there were no existing standard.sbl.. create one
                    // The file does not exist see if one can be created.
                    writer = fileInfo.CreateText();
                    writer.WriteLine("HEADER");
                    writer.WriteLine("ENDHEADER");
                    writer.WriteLine("\n");
                    _standardAttributesFileCreated = true;
                }
                return success;
            }
            catch
            {
                // The blank standard.sbl file could not be created or edited, most likely because of limitations in the user rights as compared to the Tekla Structures installation.
                success = false;
                return success;
            }
            finally
            {
                // Make sure the file is alway closed.
                if (writer != null)
                {
                    writer.Flush();
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Removes any standard.sbl file created by using the GenerateStandardAttributesFile method.
        /// </summary>
        private void DeleteStandardAttributesFile()
        {
            string pathToCurrentModelFolder = GetPathToModelAttributesDirectory();

            try
            {
                if (_standardAttributesFileCreated)
                {
                    // The file did not exist before this run, so removing it leaves the folder as
                    // it was.
                    File.Delete(pathToCurrentModelFolder + sFileName);
                    return;
                }

                if (!_standardAttributesFileCreated)
                {
                    //there was an existing standard.sbl...
                    // so reinstate the backup as standard.sbl
                    FileInfo fileInfo = new FileInfo(pathToCurrentModelFolder + bFileName);
                    if (fileInfo.Exists)
                    {
                        // The backup is copied back over the temporary file and then removed, so
                        // only one restore happens per run.
                        fileInfo.CopyTo(pathToCurrentModelFolder + sFileName, true);
                        fileInfo.Delete();
                    }
                    return;
                }
            }
            catch (Exception)
            {
                // No explicit error.
            }

        }

        /// <summary>
        /// Retreives the path to the attribte folder for the model.
        /// </summary>
        public string GetPathToModelAttributesDirectory()
        {
            string temp;
            try
            {
                // If model info cannot be read, an empty path is returned, and file names then
                // resolve against the working directory.
                temp = model.GetInfo().ModelPath + @"\attributes\";
            }
            catch (Exception)
            {
                temp = "";
            }
            return temp;
        }
        #endregion
    }
    #region Structures for running macro and inserting plugin.
    public class StructuresData
    {
        //pm 1
        [StructuresField("textMark1")]
        public string textMark1;
        [StructuresField("textMark1Attr")]
        public string textMark1PosAttr;
        [StructuresField("createMark1")]
        public int createMark1;
        [StructuresField("partPosMark1")]
        public int partPosMark1;
        [StructuresField("mark1Items")]
        public string mark1Items;

        //pm2
        [StructuresField("textMark2")]
        public string textMark2;
        [StructuresField("textMark2Attr")]
        public string textMark2PosAttr;
        [StructuresField("createMark2")]
        public int createMark2;
        [StructuresField("partPosMark2")]
        public int partPosMark2;
        [StructuresField("mark2Items")]
        public string mark2Items;

        //line
        [StructuresField("imgListCB1")]
        public int indexCB1;
        [StructuresField("A2Prop")]
        public double A2Prop;
        [StructuresField("A1Prop")]
        public double A1Prop;
        [StructuresField("lineType")]
        public int lineType;
        [StructuresField("lineColor")]
        public int lineColor;
        [StructuresField("lineArrow")]
        public int lineArrow;
    }
    #endregion
}
