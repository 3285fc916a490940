/*
 * Copies the marking settings from a StructuresData record into public fields, then replaces any
 * value the plugin reports as default with a fixed fallback. The constructor sets the driver
 * active, opens a new Model handle and copies every field. It calls ApplyDefaults last, so the
 * plugin reference must already be stored by then. SetInputDefinitions stores the selection list
 * and clears the active flag when the list is null or empty, or when reading the first input
 * throws.
 */
using System.Collections.Generic;
using CS_Parts_marking_Net_m049;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;

internal class PartMarkingDriver
{
    #region Private Fields
    private Model _currentModel;
    private bool _isActive = false;
    private List<DrawingPluginBase.InputDefinition> _inputDefinitions;
    /// <summary>
    /// Used only for its IsDefaultValue checks. It is assigned in the constructor before
    /// ApplyDefaults reads it.
    /// </summary>
    private readonly CSPartsmarkingNetm049Plugin _plugIn;
    private ModelObject _currentModelObject;
    /// <summary>
    /// TextMark1
    /// </summary>
    public string TextMark1;
    /// <summary>
    /// TextMark1PosAttributes
    /// </summary>
    public string TextMark1PosAttributes;
    /// <summary>
    /// CreateMark1
    /// </summary>
    public int CreateMark1;
    /// <summary>
    /// PartPosMark1
    /// </summary>
    public int PartPosMark1;
    /// <summary>
    /// Mark1Items
    /// </summary>
    public string Mark1Items;
    /// <summary>
    /// TextMark2
    /// </summary>
    public string TextMark2;
    /// <summary>
    /// TextMark2PosAttributes
    /// </summary>
    public string TextMark2PosAttributes;
    /// <summary>
    /// CreateMark2
    /// </summary>
    public int CreateMark2;
    /// <summary>
    /// PartPosMark2
    /// </summary>
    public int PartPosMark2;
    /// <summary>
    /// Mark2Items
    /// </summary>
    public string Mark2Items;
    /// <summary>
    /// IndexCB1
    /// </summary>
    public int IndexCB1;
    /// <summary>
    /// Angle1
    /// </summary>
    public double Angle1;
    /// <summary>
    /// Angle2
    /// </summary>
    public double Angle2;
    /// <summary>
    /// LineType
    /// </summary>
    public int LineType;
    /// <summary>
    /// LineColor
    /// </summary>
    public int LineColor;
    /// <summary>
    /// LineArrow
    /// </summary>
    public int LineArrow;
    #endregion
    /// <summary>
    /// Current Model
    /// </summary>
    public Model CurrentModel {
        get { return _currentModel; }
        protected set { _currentModel = value; }
    }

    /// <summary>
    /// Is Active
    /// </summary>
    public bool IsActive
    {
        get { return _isActive; }
        protected set { _isActive = value; }
    }
    /// <summary>
    /// CurrentModelObject
    /// </summary>
    public ModelObject CurrentModelObject {
        get { return _currentModelObject; }
        protected set { _currentModelObject = value; }
    }

    /// <summary>
    /// PartMarkingDriver - part markingData are defined in Structures variable
    /// </summary>
    public PartMarkingDriver(CSPartsmarkingNetm049Plugin plugIn, StructuresData data)
    {
        // The driver starts active. Only SetInputDefinitions can later turn the flag off.
        _isActive = true;
        _plugIn = plugIn;
        _currentModel = new Model();

        TextMark1              = data.textMark1;
        // The StructuresData field textMark1PosAttr carries the attribute named "textMark1Attr",
        // so both names refer to the same value.
        TextMark1PosAttributes = data.textMark1PosAttr;
        CreateMark1            = data.createMark1;
        PartPosMark1           = data.partPosMark1;
        Mark1Items             = data.mark1Items;
        //----------------------------------
        TextMark2              = data.textMark2;
        TextMark2PosAttributes = data.textMark2PosAttr;
        CreateMark2            = data.createMark2;
        PartPosMark2           = data.partPosMark2;
        Mark2Items             = data.mark2Items;
        IndexCB1               = data.indexCB1;
        // The numbering is kept across the copy: Angle1 takes A1Prop and Angle2 takes A2Prop.
        Angle1                 = data.A1Prop;
        Angle2                 = data.A2Prop;
        LineType               = data.lineType;
        LineColor              = data.lineColor;
        LineArrow              = data.lineArrow;
        // This must follow all the copies, because it tests the copied values and overwrites only
        // those still at the plugin's default.
        ApplyDefaults();
    }

    /// <summary>
    /// Handles inputs from the selections.
    /// </summary>
    /// <param name="input"></param>
    public void SetInputDefinitions(List<DrawingPluginBase.InputDefinition> input)
    {
        try
        {
            // The list is stored before the checks, so a null or empty list is still kept in the
            // field.
            _inputDefinitions = input;

            // No input means the driver is reported inactive.
            if (_inputDefinitions == null || _inputDefinitions.Count == 0)
            {
                _isActive = false;
            }
            else
            {
                // Only the first definition is read, and its result is discarded. If the call
                // throws, the catch below marks the driver inactive.
                input[0].GetInput();
            }
        }

        catch
        {
            // Any failure lands here, including one from GetInput. The stored input stays in
            // place, but the driver is reported inactive.
            _isActive = false;
        }
    }

    /// <summary>
    /// Checks for default values and sets default values for all values without a default value
    /// </summary>
    public void ApplyDefaults()
    {
        // The attribute file names fall back to "standard.sbl", the item lists to an empty string,
        // and the integer and angle settings to 0. For example, a TextMark2 left at its default
        // becomes "standard.sbl", while a non-default LineColor of 3 is kept unchanged.
        if (_plugIn.IsDefaultValue(TextMark1))
        {
            TextMark1 = "standard.sbl";
        }
        if (_plugIn.IsDefaultValue(TextMark1PosAttributes))
        {
            TextMark1PosAttributes = "standard.sbl";
        }
        if (_plugIn.IsDefaultValue(CreateMark1))
        {
            CreateMark1 = 0;
        }
        if (_plugIn.IsDefaultValue(PartPosMark1))
        {
            PartPosMark1 = 0;
        }
        if (_plugIn.IsDefaultValue(Mark1Items))
        {
            Mark1Items = "";
        }
        if (_plugIn.IsDefaultValue(TextMark2))
        {
            TextMark2 = "standard.sbl";
        }
        if (_plugIn.IsDefaultValue(TextMark2PosAttributes))
        {
            TextMark2PosAttributes = "standard.sbl";
        }
        if (_plugIn.IsDefaultValue(CreateMark2))
        {
            CreateMark2 = 0;
        }
        if (_plugIn.IsDefaultValue(PartPosMark2))
        {
            PartPosMark2 = 0;
        }
        if (_plugIn.IsDefaultValue(Mark2Items))
        {
            Mark2Items = "";
        }
        // IndexCB1 falls back to 0, the same as the other integer settings.
        if (_plugIn.IsDefaultValue(IndexCB1))
        {
            IndexCB1 = 0;
        }
        // Both angles fall back to 0. The check works per value, so a default Angle1 is reset to 0
        // while Angle2 keeps its copied value.
        if (_plugIn.IsDefaultValue(Angle1))
        {
            Angle1 = 0;
        }
        if (_plugIn.IsDefaultValue(Angle2))
        {
            Angle2 = 0;
        }
        if (_plugIn.IsDefaultValue(LineType))
        {
            LineType = 0;
        }
        if (_plugIn.IsDefaultValue(LineColor))
        {
            LineColor = 0;
        }
        if (_plugIn.IsDefaultValue(LineArrow))
        {
            LineArrow = 0;
        }
    }
}
