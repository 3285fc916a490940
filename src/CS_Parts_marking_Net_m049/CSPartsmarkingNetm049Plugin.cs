/*
 * Defines a drawing plugin that draws a marking for two preselected parts between two points the
 * user picks in a drawing view. DefineInput checks for an active drawing and repeats the two-point
 * pick until the points differ. It then collects the selected drawing parts, keeping one per model
 * ID, and returns the parts followed by the two points as input definitions. Run reads that layout
 * back: all entries except the last two are parts, the last two are points, and the view comes
 * from the first entry. After a permission check it puts the part whose solid reaches higher
 * first, fills a PartMarking from the driver's settings and draws it.
 */
using Tekla.Structures.Plugins;
using System;
using System.Collections.Generic;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Drawing.UI;
using Tekla.Structures.Drawing.Tools;

namespace CS_Parts_marking_Net_m049
{
    /// <summary>
    /// Registers the plugin under this name and ties it to its dialog form class, which is named by
    /// its full type name.
    /// </summary>
    [Plugin("CS_Parts_marking_Net_m049")]
    [PluginUserInterface("CS_Parts_marking_Net_m049.CSPartsmarkingNetm049Form")]
    public class CSPartsmarkingNetm049Plugin : DrawingPluginBase
    {
        #region PluginVariablesFieldsProperties
        /// <summary>
        /// Holds the dialog settings and the current input list, and is given the input list in
        /// both DefineInput and Run.
        /// </summary>
        private PartMarkingDriver driver;
        /// <summary>
        /// Shared by DefineInput and Run; it stays null when there is no active drawing, and Run
        /// falls back to its own input argument while it is null.
        /// </summary>
        private List<DrawingPluginBase.InputDefinition> inputDefinitions;

        /// <summary>
        /// Filled by the picker in DefineInput; Run later overwrites pickedPoint1 with the first
        /// point it reads from the inputs.
        /// </summary>
        private Tekla.Structures.Geometry3d.Point pickedPoint1, pickedPoint2;
        private Tekla.Structures.Model.Model model;
        private Tekla.Structures.Drawing.View pickedView;
        
		private DrawingHandler myDrawingHandler;
		private cs_net_lib.CSLocalization localization;
		#endregion
        #region  PluginConstructor
        /// <summary>
        /// The driver is built from the plugin and its stored data, so the dialog values are there
        /// before DefineInput or Run runs.
        /// </summary>
        public CSPartsmarkingNetm049Plugin(StructuresData data)
        {
            driver = new PartMarkingDriver(this, data);
            model = new Tekla.Structures.Model.Model();
            localization = new cs_net_lib.CSLocalization(StringTable.Lookup(8264));
        }
        #endregion
        #region Input Redefinition
        /// <summary>
        /// Returns null when no drawing connection exists; otherwise it returns the list described
        /// above, or raises PickerInterruptedException when the pick fails or the number of parts
        /// is wrong.
        /// </summary>
        public override List<DrawingPluginBase.InputDefinition> DefineInput()
        {
            #region Input
            // Reset on every call so that a failed or skipped pick cannot reuse the previous run's
            // inputs.
            inputDefinitions = null;

            // to make picking possible
            myDrawingHandler = new DrawingHandler();
            // Without a connection the method skips the driver calls below and returns null.
            if (myDrawingHandler.GetConnectionStatus())
            {
                Drawing myDrawing = myDrawingHandler.GetActiveDrawing();
                if (myDrawing != null)
                {
                    inputDefinitions = new List<DrawingPluginBase.InputDefinition>();

                    Picker myPicker = myDrawingHandler.GetPicker();
                    ViewBase myView = null;
                    DrawingObject selectedObject = null;
                    pickedPoint1 = null; pickedPoint2 = null;
                    try
                    {
                        List<ModelObject> lst_selectedObjects = new List<ModelObject>();
                        #region Pick 2 points
                        // Repeats the pick until the two points differ, so one click used for both
                        // points does not end the pick.
                        while (true)
                        {
                            myPicker.PickTwoPoints(localization.GetText(StringTable.Lookup(11459)), localization.GetText(StringTable.Lookup(11517)), out pickedPoint1, out pickedPoint2, out myView);
                            if (Point.AreEqual(pickedPoint1, pickedPoint2) == false) { break; }
                        }

                        // The picked view is kept in pickedView and paired with every input
                        // definition built below.
                        if (myView != null)
                        {
                            pickedView = (myView as View);
                            #region get parts
                            try
                            {
                                DrawingObjectEnumerator myEnum = myDrawingHandler.GetDrawingObjectSelector().GetSelected();
                                myEnum.SelectInstances = false;  
                                // For example, if two drawing parts share one model ID, only the
                                // first is kept, so the count check below sees one part.
                                List<int> selected_dwg_mod_ids = new List<int>(); //prevent multiple copies
                                Part drawingPart = null;
                                while (myEnum.MoveNext())
                                {
                                    selectedObject = myEnum.Current as DrawingObject;
                                    if (selectedObject != null && selectedObject is Part)
                                    {
                                        drawingPart = selectedObject as Part;
                                        drawingPart.Select();
                                        //
                                        if (!selected_dwg_mod_ids.Contains(drawingPart.ModelIdentifier.ID))
                                        {
                                            selected_dwg_mod_ids.Add(drawingPart.ModelIdentifier.ID);
                                            lst_selectedObjects.Add(selectedObject as ModelObject);
                                        }
                                    }
                                }
                            }
                            catch
                            {
                                // A failure while reading the selection only shows a prompt; the
                                // empty or partial list then fails the count check below.
                                Tekla.Structures.Model.Operations.Operation.DisplayPrompt(localization.GetText(StringTable.Lookup(11422)));
                            }
                            #endregion
                            // Parts are added before the points, and Run depends on this order to
                            // find the points in the last two entries.
                            for (int i = 0; i < lst_selectedObjects.Count; i++)
                            {
                                inputDefinitions.Add(InputDefinitionFactory.CreateInputDefinition(pickedView, lst_selectedObjects[i] as DrawingObject));
                            }
                            if (pickedPoint1 != null && pickedPoint2 != null)
                            {
                                inputDefinitions.Add(InputDefinitionFactory.CreateInputDefinition(pickedView, pickedPoint1));
                                inputDefinitions.Add(InputDefinitionFactory.CreateInputDefinition(pickedView, pickedPoint2));
                                // The loop above already makes the points differ; if they compare
                                // equal here anyway, a prompt is shown and the throw ends the
                                // pick.
                                if (cs_net_lib.Geo.CompareTwoPoints3D(pickedPoint1, pickedPoint2)) // same point
                                {
                                    Tekla.Structures.Model.Operations.Operation.DisplayPrompt(localization.GetText(StringTable.Lookup(11447)));
                                    throw new Exception();
                                }
                            }
                        }
                        #endregion
                        #region Check number of objects (2)
                        // Exactly two distinct parts are required; each other count shows its own
                        // prompt and then throws.
                        if (lst_selectedObjects.Count != 2)
                        {
                            switch (lst_selectedObjects.Count)
                            {
                                case 0:
                                    Tekla.Structures.Model.Operations.Operation.DisplayPrompt(localization.GetText(StringTable.Lookup(11422)));
                                    break;
                                case 1:
                                    Tekla.Structures.Model.Operations.Operation.DisplayPrompt(localization.GetText(StringTable.Lookup(11354)));
                                    break;
                                default:
                                    Tekla.Structures.Model.Operations.Operation.DisplayPrompt(localization.GetText(StringTable.Lookup(11386)));
                                    break;
                            }
                            throw new Exception();
                        }
                        #endregion
                    }
                    catch
                    {
                        // Every failure inside the pick, including the deliberate throws above,
                        // leaves the method as PickerInterruptedException.
                        throw new PickerInterruptedException();
                    }
                }
                else
                {
                    // With no active drawing, inputDefinitions is still null when it is handed to
                    // the driver below.
                    Tekla.Structures.Model.Operations.Operation.DisplayPrompt(localization.GetText(StringTable.Lookup(11050)));
                }
                // The driver gets the final input list and then applies its defaults, in that
                // order, each time picking ends normally.
                driver.SetInputDefinitions(inputDefinitions);
                driver.ApplyDefaults();
            }
            #endregion
            return inputDefinitions;
        }
        #endregion
        #region Run Plugin
        /// <summary>
        /// Returns false, and shows the exception's message as a prompt, when the run fails.
        /// </summary>
        public override bool Run(List<DrawingPluginBase.InputDefinition> input)
        {
            try
            {
                #region Check Security
                // The program name and version strings must be set before ObtainPermission is
                // called; if permission is refused, Run skips all work and still returns true.
                cs_net_lib.Security.GetInstance().SecretProgramNameString = StringTable.Lookup(11293);
                cs_net_lib.Security.GetInstance().SecretVersionNumberString = StringTable.Lookup(11299);
                if (cs_net_lib.Security.GetInstance().ObtainPermission(true))
                {
                    #region Helping variables
                    // When this instance has no inputs from DefineInput, the framework-supplied
                    // list is used and given to the driver.
                    if (inputDefinitions == null)
                    {
                        inputDefinitions = input;
                        driver.SetInputDefinitions(inputDefinitions);
                    }
                    #endregion
                    if (driver.IsActive)
                    {
                        // The view is read from the first entry, which is a part, because every
                        // entry was built with the same picked view.
                        Tekla.Structures.Drawing.View view = InputDefinitionFactory.GetView(inputDefinitions[0]) as Tekla.Structures.Drawing.View;
                        // Needs more than the two trailing points, meaning at least one part
                        // entry.
                        if (input.Count > 2)
                        {
                            Part drawingPart = null;
                            List<PartMarking.partTypes> parts = new List<PartMarking.partTypes>();
                            List<int> selected_dwg_mod_ids = new List<int>(); //prevent multiple copies
                            #region Get parts
                            int count_part = 0;
                            Point firstPartMaxPoint = null;
                            Point secondPartMaxPoint = null;
                            // Walks only the part entries; with two parts and two points (four
                            // entries), count_part takes the values 0 and 1.
                            for (count_part = 0; count_part < input.Count - 2; count_part++)
                            {
                                if (InputDefinitionFactory.GetDrawingObject(inputDefinitions[count_part]) is Part)
                                {
                                    drawingPart = InputDefinitionFactory.GetDrawingObject(inputDefinitions[count_part]) as Part;
                                    // 
                                    if (!selected_dwg_mod_ids.Contains(drawingPart.ModelIdentifier.ID))
                                    {
                                        // model part and Identifier
                                        PartMarking.partTypes partType = new PartMarking.partTypes();
                                        // The model part is fetched by the drawing part's
                                        // identifier; the top point of its solid is recorded only
                                        // for the first two entries.
                                        partType.modelPart = (model.SelectModelObject(drawingPart.ModelIdentifier) as Tekla.Structures.Model.Part);
                                        partType.drawingPart = drawingPart;
                                        //
                                        parts.Add(partType);
                                        selected_dwg_mod_ids.Add(drawingPart.ModelIdentifier.ID);
                                        //
                                        if (count_part == 0)
                                        { firstPartMaxPoint = partType.modelPart.GetSolid().MaximumPoint; }
                                        else if (count_part == 1)
                                        { secondPartMaxPoint = partType.modelPart.GetSolid().MaximumPoint; }
                                    }
                                }
                            }
                            #endregion
                            // At least two distinct model parts are needed before a marking is
                            // drawn.
                            if (parts.Count > 1)
                            {
                                // The points are the last two entries, so with four entries they
                                // sit at indexes 2 and 3.
                                Point point1 = InputDefinitionFactory.GetPoint(inputDefinitions[input.Count - 2]);
                                Point point2 = InputDefinitionFactory.GetPoint(inputDefinitions[input.Count - 1]);
                                pickedPoint1 = point1;
                                #region two points (same or not);
                                // Equal points draw nothing and Run still returns true.
                                if (!cs_net_lib.Geo.CompareTwoPoints3D(point1, point2))
                                {
                                    #region switch parts
                                    // For example, if the first part's top Z is 3000 and the
                                    // second's is 3500, the two are swapped so the higher part is
                                    // at index 0.
                                    if (cs_net_lib.Compare.GT(secondPartMaxPoint.Z, firstPartMaxPoint.Z))
                                    {
                                        PartMarking.partTypes higherPart = parts[1];
                                        parts[1] = parts[0];
                                        parts[0] = higherPart;
                                    }
                                    #endregion
                                    //
                                    #region new marking
                                    PartMarking marking = new PartMarking();
                                    // The marking is initialised with the model, then given the
                                    // dialog settings, and only then drawn.
                                    marking.PartMarkingInit(model);
                                    setPartMarking(marking, view);
                                    marking.DrawPartMarking(view, point1, point2, parts);
                                    #endregion
                                }
                                #endregion                                
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex) { Tekla.Structures.Model.Operations.Operation.DisplayPrompt(ex.Message); return false; }
            return true;
        }   // end run
        #endregion

        #region Additional private methods and functions
        /// <summary>
        /// Copies every dialog setting into the marking: text, position, create flag and element
        /// list for each of the two marks, then the angles and the index, then the line color, type
        /// and arrow.
        /// </summary>
        public void setPartMarking(PartMarking marking, Tekla.Structures.Drawing.View view)
        {
            marking.mark1TextAttributes = driver.TextMark1;
            marking.mark1PartPos = driver.PartPosMark1;
            marking.mark1TextPosAttributes = driver.TextMark1PosAttributes;
            marking.mark1Create = driver.CreateMark1;
            marking.mark1Elements = driver.Mark1Items;
            //
            marking.mark2TextAttributes = driver.TextMark2;
            marking.mark2PartPos = driver.PartPosMark2;
            marking.mark2TextPosAttributes = driver.TextMark2PosAttributes;
            marking.mark2Create = driver.CreateMark2;
            marking.mark2Elements = driver.Mark2Items;
            marking.indexCB1 = driver.IndexCB1;
            marking.A1prop = driver.Angle1;
            marking.A2prop = driver.Angle2;
            //
            marking.lineColor = driver.LineColor;
            marking.lineType = driver.LineType;
            marking.lineArrow = driver.LineArrow;
        }
        #endregion
    }
}
