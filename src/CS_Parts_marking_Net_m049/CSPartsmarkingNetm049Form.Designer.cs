namespace CS_Parts_marking_Net_m049
{
    partial class CSPartsmarkingNetm049Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSPartsmarkingNetm049Form));
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.okApplyModifyGetOnOffCancel = new Tekla.Structures.Dialog.UIControls.OkApplyModifyGetOnOffCancel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.labelLine = new System.Windows.Forms.Label();
            this.labelShape = new System.Windows.Forms.Label();
            this.checkBoxShape = new System.Windows.Forms.CheckBox();
            this.shapeComboBox = new Tekla.Structures.Dialog.UIControls.ImageListComboBox();
            this.shapeImageList = new System.Windows.Forms.ImageList(this.components);
            this.labelOffset2 = new System.Windows.Forms.Label();
            this.labelOffset1 = new System.Windows.Forms.Label();
            this.textBoxOffset2 = new System.Windows.Forms.TextBox();
            this.textBoxOffset1 = new System.Windows.Forms.TextBox();
            this.checkBoxOffset2 = new System.Windows.Forms.CheckBox();
            this.checkBoxOffset1 = new System.Windows.Forms.CheckBox();
            this.markTypeComboBox = new Tekla.Structures.Dialog.UIControls.ImageListComboBox();
            this.markTypeImageList = new System.Windows.Forms.ImageList(this.components);
            this.checkBoxMarkType = new System.Windows.Forms.CheckBox();
            this.checkBoxLineStyle = new System.Windows.Forms.CheckBox();
            this.comboBoxLineStyle = new Tekla.Structures.Dialog.UIControls.ImageListComboBox();
            this.lineStyleImageList = new System.Windows.Forms.ImageList(this.components);
            this.labelLineStyle = new System.Windows.Forms.Label();
            this.labelLineColour = new System.Windows.Forms.Label();
            this.checkBoxLineColour = new System.Windows.Forms.CheckBox();
            this.comboBoxLineColour = new System.Windows.Forms.ComboBox();
            this.tabPageMarks = new System.Windows.Forms.TabPage();
            this.comboBoxRounding3 = new System.Windows.Forms.ComboBox();
            this.labelRounding3 = new System.Windows.Forms.Label();
            this.comboBoxDecimals3 = new System.Windows.Forms.ComboBox();
            this.labelDecimals3 = new System.Windows.Forms.Label();
            this.comboBoxRounding1 = new System.Windows.Forms.ComboBox();
            this.labelRounding1 = new System.Windows.Forms.Label();
            this.comboBoxDecimals1 = new System.Windows.Forms.ComboBox();
            this.labelDecimals1 = new System.Windows.Forms.Label();
            this.comboBoxLength3 = new System.Windows.Forms.ComboBox();
            this.labelLength3 = new System.Windows.Forms.Label();
            this.comboBoxLength1 = new System.Windows.Forms.ComboBox();
            this.labelLength1 = new System.Windows.Forms.Label();
            this.comboBoxCustomSymbol3 = new System.Windows.Forms.ComboBox();
            this.checkBoxCustomSymbol3 = new System.Windows.Forms.CheckBox();
            this.checkBoxMode2 = new System.Windows.Forms.CheckBox();
            this.comboBoxMode2 = new System.Windows.Forms.ComboBox();
            this.checkBoxMark2Attribute = new System.Windows.Forms.CheckBox();
            this.checkBoxOption2 = new System.Windows.Forms.CheckBox();
            this.comboBoxOption2 = new System.Windows.Forms.ComboBox();
            this.Mark2Attribute = new System.Windows.Forms.TextBox();
            this.labelOption2 = new System.Windows.Forms.Label();
            this.downAttributeButton2 = new System.Windows.Forms.Button();
            this.upAttributeButton2 = new System.Windows.Forms.Button();
            this.comboBoxFormat2 = new System.Windows.Forms.ComboBox();
            this.checkBoxFormat2 = new System.Windows.Forms.CheckBox();
            this.deleteAttributeButton2 = new System.Windows.Forms.Button();
            this.addAttributeButton2 = new System.Windows.Forms.Button();
            this.markItemsListBox = new System.Windows.Forms.ListBox();
            this.partTypesListBox2 = new System.Windows.Forms.ListBox();
            this.checkBoxMark1Attribute = new System.Windows.Forms.CheckBox();
            this.comboBoxCustomSymbol2 = new System.Windows.Forms.ComboBox();
            this.checkBoxCustomSymbol2 = new System.Windows.Forms.CheckBox();
            this.checkBoxMode1 = new System.Windows.Forms.CheckBox();
            this.comboBoxMode1 = new System.Windows.Forms.ComboBox();
            this.labelHeader3 = new System.Windows.Forms.Label();
            this.labelHeader2 = new System.Windows.Forms.Label();
            this.labelHeader1 = new System.Windows.Forms.Label();
            this.checkBoxOption1 = new System.Windows.Forms.CheckBox();
            this.comboBoxOption1 = new System.Windows.Forms.ComboBox();
            this.Mark1Attribute = new System.Windows.Forms.TextBox();
            this.labelOption1 = new System.Windows.Forms.Label();
            this.downAttributeButton1 = new System.Windows.Forms.Button();
            this.upAttributeButton1 = new System.Windows.Forms.Button();
            this.deleteAttributeButton1 = new System.Windows.Forms.Button();
            this.addAttributeButton1 = new System.Windows.Forms.Button();
            this.fillPartsContentsListBox = new System.Windows.Forms.ListBox();
            this.partTypesListBox1 = new System.Windows.Forms.ListBox();
            this.labelMarkItems = new System.Windows.Forms.Label();
            this.labelPartTypes = new System.Windows.Forms.Label();
            this.labelMark2 = new System.Windows.Forms.Label();
            this.labelMark1 = new System.Windows.Forms.Label();
            this.labelFormat = new System.Windows.Forms.Label();
            this.comboBoxCustomSymbol1 = new System.Windows.Forms.ComboBox();
            this.checkBoxCustomSymbol1 = new System.Windows.Forms.CheckBox();
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelProduct = new System.Windows.Forms.Label();
            this.labelEmpty = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.saveLoad = new Tekla.Structures.Dialog.UIControls.SaveLoad();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.mytimer = new System.Windows.Forms.Timer(this.components);
            this.mainTableLayoutPanel.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageMarks.SuspendLayout();
            this.tabPageAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            this.structuresExtender.SetAttributeName(this.mainTableLayoutPanel, null);
            this.structuresExtender.SetAttributeTypeName(this.mainTableLayoutPanel, null);
            this.structuresExtender.SetBindPropertyName(this.mainTableLayoutPanel, null);
            this.mainTableLayoutPanel.ColumnCount = 1;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Controls.Add(this.okApplyModifyGetOnOffCancel, 0, 2);
            this.mainTableLayoutPanel.Controls.Add(this.tabControl, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.saveLoad, 0, 0);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Name = StringTable.Lookup(8590);
            this.mainTableLayoutPanel.RowCount = 3;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(737, 379);
            this.mainTableLayoutPanel.TabIndex = 0;
            // 
            // okApplyModifyGetOnOffCancel
            // 
            this.structuresExtender.SetAttributeName(this.okApplyModifyGetOnOffCancel, null);
            this.structuresExtender.SetAttributeTypeName(this.okApplyModifyGetOnOffCancel, null);
            this.structuresExtender.SetBindPropertyName(this.okApplyModifyGetOnOffCancel, null);
            this.okApplyModifyGetOnOffCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okApplyModifyGetOnOffCancel.Location = new System.Drawing.Point(3, 347);
            this.okApplyModifyGetOnOffCancel.Name = StringTable.Lookup(8636);
            this.okApplyModifyGetOnOffCancel.Size = new System.Drawing.Size(731, 29);
            this.okApplyModifyGetOnOffCancel.TabIndex = 19;
            this.okApplyModifyGetOnOffCancel.OkClicked += new System.EventHandler(this.okButton_Click);
            this.okApplyModifyGetOnOffCancel.ApplyClicked += new System.EventHandler(this.applyButton_Click);
            this.okApplyModifyGetOnOffCancel.ModifyClicked += new System.EventHandler(this.modifyButton_Click);
            this.okApplyModifyGetOnOffCancel.GetClicked += new System.EventHandler(this.getButton_Click);
            this.okApplyModifyGetOnOffCancel.OnOffClicked += new System.EventHandler(this.onOffButton_Click);
            this.okApplyModifyGetOnOffCancel.CancelClicked += new System.EventHandler(this.cancelButton_Click);
            // 
            // tabControl
            // 
            this.structuresExtender.SetAttributeName(this.tabControl, null);
            this.structuresExtender.SetAttributeTypeName(this.tabControl, null);
            this.structuresExtender.SetBindPropertyName(this.tabControl, null);
            this.tabControl.Controls.Add(this.tabPageGeneral);
            this.tabControl.Controls.Add(this.tabPageMarks);
            this.tabControl.Controls.Add(this.tabPageAbout);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(3, 52);
            this.tabControl.Name = StringTable.Lookup(8536);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(731, 289);
            this.tabControl.TabIndex = 18;
            // 
            // tabPageGeneral
            // 
            this.structuresExtender.SetAttributeName(this.tabPageGeneral, null);
            this.structuresExtender.SetAttributeTypeName(this.tabPageGeneral, null);
            this.structuresExtender.SetBindPropertyName(this.tabPageGeneral, null);
            this.tabPageGeneral.Controls.Add(this.labelLine);
            this.tabPageGeneral.Controls.Add(this.labelShape);
            this.tabPageGeneral.Controls.Add(this.checkBoxShape);
            this.tabPageGeneral.Controls.Add(this.shapeComboBox);
            this.tabPageGeneral.Controls.Add(this.labelOffset2);
            this.tabPageGeneral.Controls.Add(this.labelOffset1);
            this.tabPageGeneral.Controls.Add(this.textBoxOffset2);
            this.tabPageGeneral.Controls.Add(this.textBoxOffset1);
            this.tabPageGeneral.Controls.Add(this.checkBoxOffset2);
            this.tabPageGeneral.Controls.Add(this.checkBoxOffset1);
            this.tabPageGeneral.Controls.Add(this.markTypeComboBox);
            this.tabPageGeneral.Controls.Add(this.checkBoxMarkType);
            this.tabPageGeneral.Controls.Add(this.checkBoxLineStyle);
            this.tabPageGeneral.Controls.Add(this.comboBoxLineStyle);
            this.tabPageGeneral.Controls.Add(this.labelLineStyle);
            this.tabPageGeneral.Controls.Add(this.labelLineColour);
            this.tabPageGeneral.Controls.Add(this.checkBoxLineColour);
            this.tabPageGeneral.Controls.Add(this.comboBoxLineColour);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = StringTable.Lookup(8516);
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(723, 263);
            this.tabPageGeneral.TabIndex = 2;
            this.tabPageGeneral.Text = StringTable.Lookup(8564);
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // labelLine
            // 
            this.structuresExtender.SetAttributeName(this.labelLine, null);
            this.structuresExtender.SetAttributeTypeName(this.labelLine, null);
            this.labelLine.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelLine, null);
            this.labelLine.Location = new System.Drawing.Point(303, 103);
            this.labelLine.Name = StringTable.Lookup(8550);
            this.labelLine.Size = new System.Drawing.Size(49, 13);
            this.labelLine.TabIndex = 208;
            this.labelLine.Text = StringTable.Lookup(8559);
            // 
            // labelShape
            // 
            this.structuresExtender.SetAttributeName(this.labelShape, null);
            this.structuresExtender.SetAttributeTypeName(this.labelShape, null);
            this.labelShape.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelShape, null);
            this.labelShape.Location = new System.Drawing.Point(303, 187);
            this.labelShape.Name = StringTable.Lookup(8469);
            this.labelShape.Size = new System.Drawing.Size(56, 13);
            this.labelShape.TabIndex = 207;
            this.labelShape.Text = StringTable.Lookup(8478);
            // 
            // checkBoxShape
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxShape, StringTable.Lookup(8459));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxShape, null);
            this.checkBoxShape.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxShape, null);
            this.checkBoxShape.Checked = true;
            this.checkBoxShape.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxShape, true);
            this.checkBoxShape.Location = new System.Drawing.Point(365, 188);
            this.checkBoxShape.Name = StringTable.Lookup(8497);
            this.checkBoxShape.Size = new System.Drawing.Size(15, 14);
            this.checkBoxShape.TabIndex = 206;
            this.checkBoxShape.UseVisualStyleBackColor = true;
            // 
            // shapeComboBox
            // 
            this.structuresExtender.SetAttributeName(this.shapeComboBox, StringTable.Lookup(8459));
            this.structuresExtender.SetAttributeTypeName(this.shapeComboBox, StringTable.Lookup(8482));
            this.shapeComboBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.shapeComboBox.BackColor = System.Drawing.Color.Transparent;
            this.shapeComboBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.structuresExtender.SetBindPropertyName(this.shapeComboBox, StringTable.Lookup(8490));
            this.shapeComboBox.DefaultValue = "";
            this.shapeComboBox.HoverColor = System.Drawing.Color.DodgerBlue;
            this.shapeComboBox.ImageList = this.shapeImageList;
            this.shapeComboBox.Location = new System.Drawing.Point(386, 184);
            this.shapeComboBox.MaximumSize = new System.Drawing.Size(5000, 5000);
            this.shapeComboBox.MinimumSize = new System.Drawing.Size(111, 19);
            this.shapeComboBox.Name = StringTable.Lookup(8916);
            this.shapeComboBox.SelectedIndex = 0;
            this.shapeComboBox.SelectedItem = resources.GetObject(StringTable.Lookup(8904));
            this.shapeComboBox.Size = new System.Drawing.Size(111, 19);
            this.shapeComboBox.TabIndex = 205;
            this.shapeComboBox.ToolTipText = "";
            // 
            // shapeImageList
            // 
            this.shapeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Lookup(8943))));
            this.shapeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.shapeImageList.Images.SetKeyName(0, StringTable.Lookup(8836));
            this.shapeImageList.Images.SetKeyName(1, StringTable.Lookup(8889));
            this.shapeImageList.Images.SetKeyName(2, StringTable.Lookup(8878));
            this.shapeImageList.Images.SetKeyName(3, StringTable.Lookup(8771));
            // 
            // labelOffset2
            // 
            this.structuresExtender.SetAttributeName(this.labelOffset2, null);
            this.structuresExtender.SetAttributeTypeName(this.labelOffset2, null);
            this.labelOffset2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelOffset2, null);
            this.labelOffset2.Location = new System.Drawing.Point(303, 49);
            this.labelOffset2.Name = StringTable.Lookup(8816);
            this.labelOffset2.Size = new System.Drawing.Size(20, 13);
            this.labelOffset2.TabIndex = 204;
            this.labelOffset2.Text = StringTable.Lookup(8825);
            // 
            // labelOffset1
            // 
            this.structuresExtender.SetAttributeName(this.labelOffset1, null);
            this.structuresExtender.SetAttributeTypeName(this.labelOffset1, null);
            this.labelOffset1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelOffset1, null);
            this.labelOffset1.Location = new System.Drawing.Point(303, 23);
            this.labelOffset1.Name = StringTable.Lookup(8830);
            this.labelOffset1.Size = new System.Drawing.Size(20, 13);
            this.labelOffset1.TabIndex = 203;
            this.labelOffset1.Text = StringTable.Lookup(8807);
            // 
            // textBoxOffset2
            // 
            this.structuresExtender.SetAttributeName(this.textBoxOffset2, StringTable.Lookup(8804));
            this.structuresExtender.SetAttributeTypeName(this.textBoxOffset2, StringTable.Lookup(8813));
            this.structuresExtender.SetBindPropertyName(this.textBoxOffset2, StringTable.Lookup(8726));
            this.textBoxOffset2.Location = new System.Drawing.Point(350, 46);
            this.textBoxOffset2.Name = StringTable.Lookup(8729);
            this.textBoxOffset2.Size = new System.Drawing.Size(65, 20);
            this.textBoxOffset2.TabIndex = 202;
            // 
            // textBoxOffset1
            // 
            this.structuresExtender.SetAttributeName(this.textBoxOffset1, StringTable.Lookup(8710));
            this.structuresExtender.SetAttributeTypeName(this.textBoxOffset1, StringTable.Lookup(8813));
            this.structuresExtender.SetBindPropertyName(this.textBoxOffset1, StringTable.Lookup(8726));
            this.textBoxOffset1.Location = new System.Drawing.Point(350, 20);
            this.textBoxOffset1.Name = StringTable.Lookup(8719);
            this.textBoxOffset1.Size = new System.Drawing.Size(65, 20);
            this.textBoxOffset1.TabIndex = 201;
            // 
            // checkBoxOffset2
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxOffset2, StringTable.Lookup(8804));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxOffset2, null);
            this.checkBoxOffset2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxOffset2, null);
            this.checkBoxOffset2.Checked = true;
            this.checkBoxOffset2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxOffset2, true);
            this.checkBoxOffset2.Location = new System.Drawing.Point(331, 48);
            this.checkBoxOffset2.Name = StringTable.Lookup(8756);
            this.checkBoxOffset2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOffset2.TabIndex = 200;
            this.checkBoxOffset2.UseVisualStyleBackColor = true;
            // 
            // checkBoxOffset1
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxOffset1, StringTable.Lookup(8710));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxOffset1, null);
            this.checkBoxOffset1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxOffset1, null);
            this.checkBoxOffset1.Checked = true;
            this.checkBoxOffset1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxOffset1, true);
            this.checkBoxOffset1.Location = new System.Drawing.Point(331, 22);
            this.checkBoxOffset1.Name = StringTable.Lookup(8736);
            this.checkBoxOffset1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOffset1.TabIndex = 199;
            this.checkBoxOffset1.UseVisualStyleBackColor = true;
            // 
            // markTypeComboBox
            // 
            this.structuresExtender.SetAttributeName(this.markTypeComboBox, StringTable.Lookup(8748));
            this.structuresExtender.SetAttributeTypeName(this.markTypeComboBox, StringTable.Lookup(8482));
            this.markTypeComboBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.markTypeComboBox.BackColor = System.Drawing.Color.Transparent;
            this.markTypeComboBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.structuresExtender.SetBindPropertyName(this.markTypeComboBox, StringTable.Lookup(8490));
            this.markTypeComboBox.DefaultValue = "";
            this.markTypeComboBox.HoverColor = System.Drawing.Color.DodgerBlue;
            this.markTypeComboBox.ImageList = this.markTypeImageList;
            this.markTypeComboBox.Location = new System.Drawing.Point(36, 15);
            this.markTypeComboBox.MaximumSize = new System.Drawing.Size(5000, 5000);
            this.markTypeComboBox.MinimumSize = new System.Drawing.Size(249, 195);
            this.markTypeComboBox.Name = StringTable.Lookup(9177);
            this.markTypeComboBox.SelectedIndex = 0;
            this.markTypeComboBox.SelectedItem = resources.GetObject(StringTable.Lookup(9162));
            this.markTypeComboBox.Size = new System.Drawing.Size(249, 195);
            this.markTypeComboBox.TabIndex = 198;
            this.markTypeComboBox.ToolTipText = "";
            this.markTypeComboBox.ImageListComboBoxSelectedIndexChanged += new System.EventHandler(this.markTypeComboBox_SelectedIndexChanged);
            // 
            // markTypeImageList
            // 
            this.markTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Lookup(9190))));
            this.markTypeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.markTypeImageList.Images.SetKeyName(0, StringTable.Lookup(9117));
            this.markTypeImageList.Images.SetKeyName(1, StringTable.Lookup(9096));
            this.markTypeImageList.Images.SetKeyName(2, StringTable.Lookup(9147));
            this.markTypeImageList.Images.SetKeyName(3, StringTable.Lookup(9126));
            // 
            // checkBoxMarkType
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxMarkType, StringTable.Lookup(8748));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxMarkType, null);
            this.checkBoxMarkType.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxMarkType, null);
            this.checkBoxMarkType.Checked = true;
            this.checkBoxMarkType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxMarkType, true);
            this.checkBoxMarkType.Location = new System.Drawing.Point(12, 15);
            this.checkBoxMarkType.Name = StringTable.Lookup(9041);
            this.checkBoxMarkType.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMarkType.TabIndex = 197;
            this.checkBoxMarkType.UseVisualStyleBackColor = true;
            // 
            // checkBoxLineStyle
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxLineStyle, StringTable.Lookup(9025));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxLineStyle, null);
            this.checkBoxLineStyle.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxLineStyle, null);
            this.checkBoxLineStyle.Checked = true;
            this.checkBoxLineStyle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxLineStyle, true);
            this.checkBoxLineStyle.Location = new System.Drawing.Point(365, 160);
            this.checkBoxLineStyle.Name = StringTable.Lookup(9032);
            this.checkBoxLineStyle.Size = new System.Drawing.Size(15, 14);
            this.checkBoxLineStyle.TabIndex = 196;
            this.checkBoxLineStyle.UseVisualStyleBackColor = true;
            // 
            // comboBoxLineStyle
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxLineStyle, StringTable.Lookup(9025));
            this.structuresExtender.SetAttributeTypeName(this.comboBoxLineStyle, StringTable.Lookup(8482));
            this.comboBoxLineStyle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.comboBoxLineStyle.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxLineStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.structuresExtender.SetBindPropertyName(this.comboBoxLineStyle, StringTable.Lookup(8490));
            this.comboBoxLineStyle.DefaultValue = "";
            this.comboBoxLineStyle.HoverColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxLineStyle.ImageList = this.lineStyleImageList;
            this.comboBoxLineStyle.Location = new System.Drawing.Point(386, 156);
            this.comboBoxLineStyle.MaximumSize = new System.Drawing.Size(91, 21);
            this.comboBoxLineStyle.MinimumSize = new System.Drawing.Size(111, 19);
            this.comboBoxLineStyle.Name = StringTable.Lookup(9082);
            this.comboBoxLineStyle.SelectedIndex = 0;
            this.comboBoxLineStyle.SelectedItem = resources.GetObject(StringTable.Lookup(9069));
            this.comboBoxLineStyle.Size = new System.Drawing.Size(111, 19);
            this.comboBoxLineStyle.TabIndex = 195;
            this.comboBoxLineStyle.ToolTipText = "";
            this.comboBoxLineStyle.ImageListComboBoxSelectedIndexChanged += new System.EventHandler(this.lineTypecomboBox_SelectedIndexChanged);
            // 
            // lineStyleImageList
            // 
            this.lineStyleImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Lookup(9011))));
            this.lineStyleImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.lineStyleImageList.Images.SetKeyName(0, StringTable.Lookup(9005));
            this.lineStyleImageList.Images.SetKeyName(1, StringTable.Lookup(9410));
            this.lineStyleImageList.Images.SetKeyName(2, StringTable.Lookup(9469));
            this.lineStyleImageList.Images.SetKeyName(3, StringTable.Lookup(9372));
            this.lineStyleImageList.Images.SetKeyName(4, StringTable.Lookup(9403));
            this.lineStyleImageList.Images.SetKeyName(5, StringTable.Lookup(9298));
            this.lineStyleImageList.Images.SetKeyName(6, StringTable.Lookup(9295));
            this.lineStyleImageList.Images.SetKeyName(7, StringTable.Lookup(9319));
            // 
            // labelLineStyle
            // 
            this.structuresExtender.SetAttributeName(this.labelLineStyle, null);
            this.structuresExtender.SetAttributeTypeName(this.labelLineStyle, null);
            this.labelLineStyle.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelLineStyle, null);
            this.labelLineStyle.Location = new System.Drawing.Point(303, 159);
            this.labelLineStyle.Name = StringTable.Lookup(9246);
            this.labelLineStyle.Size = new System.Drawing.Size(53, 13);
            this.labelLineStyle.TabIndex = 194;
            this.labelLineStyle.Text = StringTable.Lookup(9222);
            // 
            // labelLineColour
            // 
            this.structuresExtender.SetAttributeName(this.labelLineColour, null);
            this.structuresExtender.SetAttributeTypeName(this.labelLineColour, null);
            this.labelLineColour.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelLineColour, null);
            this.labelLineColour.Location = new System.Drawing.Point(303, 131);
            this.labelLineColour.Name = StringTable.Lookup(9228);
            this.labelLineColour.Size = new System.Drawing.Size(53, 13);
            this.labelLineColour.TabIndex = 193;
            this.labelLineColour.Text = StringTable.Lookup(9268);
            // 
            // checkBoxLineColour
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxLineColour, StringTable.Lookup(9249));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxLineColour, null);
            this.checkBoxLineColour.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxLineColour, null);
            this.checkBoxLineColour.Checked = true;
            this.checkBoxLineColour.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxLineColour, true);
            this.checkBoxLineColour.Location = new System.Drawing.Point(365, 132);
            this.checkBoxLineColour.Name = StringTable.Lookup(9263);
            this.checkBoxLineColour.Size = new System.Drawing.Size(15, 14);
            this.checkBoxLineColour.TabIndex = 192;
            this.checkBoxLineColour.UseVisualStyleBackColor = true;
            // 
            // comboBoxLineColour
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxLineColour, StringTable.Lookup(9249));
            this.structuresExtender.SetAttributeTypeName(this.comboBoxLineColour, StringTable.Lookup(8482));
            this.structuresExtender.SetBindPropertyName(this.comboBoxLineColour, StringTable.Lookup(8490));
            this.comboBoxLineColour.FormattingEnabled = true;
            this.comboBoxLineColour.Location = new System.Drawing.Point(386, 128);
            this.comboBoxLineColour.Name = StringTable.Lookup(9667);
            this.comboBoxLineColour.Size = new System.Drawing.Size(111, 21);
            this.comboBoxLineColour.TabIndex = 191;
            this.comboBoxLineColour.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.LineColourcomboBox_DrawItem);
            this.comboBoxLineColour.SelectedIndexChanged += new System.EventHandler(this.lineColourComboBox_SelectedIndexChanged);
            // 
            // tabPageMarks
            // 
            this.structuresExtender.SetAttributeName(this.tabPageMarks, null);
            this.structuresExtender.SetAttributeTypeName(this.tabPageMarks, null);
            this.structuresExtender.SetBindPropertyName(this.tabPageMarks, null);
            this.tabPageMarks.Controls.Add(this.comboBoxRounding3);
            this.tabPageMarks.Controls.Add(this.labelRounding3);
            this.tabPageMarks.Controls.Add(this.comboBoxDecimals3);
            this.tabPageMarks.Controls.Add(this.labelDecimals3);
            this.tabPageMarks.Controls.Add(this.comboBoxRounding1);
            this.tabPageMarks.Controls.Add(this.labelRounding1);
            this.tabPageMarks.Controls.Add(this.comboBoxDecimals1);
            this.tabPageMarks.Controls.Add(this.labelDecimals1);
            this.tabPageMarks.Controls.Add(this.comboBoxLength3);
            this.tabPageMarks.Controls.Add(this.labelLength3);
            this.tabPageMarks.Controls.Add(this.comboBoxLength1);
            this.tabPageMarks.Controls.Add(this.labelLength1);
            this.tabPageMarks.Controls.Add(this.comboBoxCustomSymbol3);
            this.tabPageMarks.Controls.Add(this.checkBoxCustomSymbol3);
            this.tabPageMarks.Controls.Add(this.checkBoxMode2);
            this.tabPageMarks.Controls.Add(this.comboBoxMode2);
            this.tabPageMarks.Controls.Add(this.checkBoxMark2Attribute);
            this.tabPageMarks.Controls.Add(this.checkBoxOption2);
            this.tabPageMarks.Controls.Add(this.comboBoxOption2);
            this.tabPageMarks.Controls.Add(this.Mark2Attribute);
            this.tabPageMarks.Controls.Add(this.labelOption2);
            this.tabPageMarks.Controls.Add(this.downAttributeButton2);
            this.tabPageMarks.Controls.Add(this.upAttributeButton2);
            this.tabPageMarks.Controls.Add(this.comboBoxFormat2);
            this.tabPageMarks.Controls.Add(this.checkBoxFormat2);
            this.tabPageMarks.Controls.Add(this.deleteAttributeButton2);
            this.tabPageMarks.Controls.Add(this.addAttributeButton2);
            this.tabPageMarks.Controls.Add(this.markItemsListBox);
            this.tabPageMarks.Controls.Add(this.partTypesListBox2);
            this.tabPageMarks.Controls.Add(this.checkBoxMark1Attribute);
            this.tabPageMarks.Controls.Add(this.comboBoxCustomSymbol2);
            this.tabPageMarks.Controls.Add(this.checkBoxCustomSymbol2);
            this.tabPageMarks.Controls.Add(this.checkBoxMode1);
            this.tabPageMarks.Controls.Add(this.comboBoxMode1);
            this.tabPageMarks.Controls.Add(this.labelHeader3);
            this.tabPageMarks.Controls.Add(this.labelHeader2);
            this.tabPageMarks.Controls.Add(this.labelHeader1);
            this.tabPageMarks.Controls.Add(this.checkBoxOption1);
            this.tabPageMarks.Controls.Add(this.comboBoxOption1);
            this.tabPageMarks.Controls.Add(this.Mark1Attribute);
            this.tabPageMarks.Controls.Add(this.labelOption1);
            this.tabPageMarks.Controls.Add(this.downAttributeButton1);
            this.tabPageMarks.Controls.Add(this.upAttributeButton1);
            this.tabPageMarks.Controls.Add(this.deleteAttributeButton1);
            this.tabPageMarks.Controls.Add(this.addAttributeButton1);
            this.tabPageMarks.Controls.Add(this.fillPartsContentsListBox);
            this.tabPageMarks.Controls.Add(this.partTypesListBox1);
            this.tabPageMarks.Controls.Add(this.labelMarkItems);
            this.tabPageMarks.Controls.Add(this.labelPartTypes);
            this.tabPageMarks.Controls.Add(this.labelMark2);
            this.tabPageMarks.Controls.Add(this.labelMark1);
            this.tabPageMarks.Controls.Add(this.labelFormat);
            this.tabPageMarks.Controls.Add(this.comboBoxCustomSymbol1);
            this.tabPageMarks.Controls.Add(this.checkBoxCustomSymbol1);
            this.tabPageMarks.Location = new System.Drawing.Point(4, 22);
            this.tabPageMarks.Name = StringTable.Lookup(9677);
            this.tabPageMarks.Size = new System.Drawing.Size(733, 274);
            this.tabPageMarks.TabIndex = 4;
            this.tabPageMarks.Text = StringTable.Lookup(9720);
            this.tabPageMarks.UseVisualStyleBackColor = true;
            // 
            // comboBoxRounding3
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxRounding3, null);
            this.structuresExtender.SetAttributeTypeName(this.comboBoxRounding3, null);
            this.structuresExtender.SetBindPropertyName(this.comboBoxRounding3, null);
            this.comboBoxRounding3.FormattingEnabled = true;
            this.comboBoxRounding3.Items.AddRange(new object[] {
            StringTable.Lookup(9701),
            StringTable.Lookup(9704),
            StringTable.Lookup(9619),
            StringTable.Lookup(9622),
            StringTable.Lookup(9625),
            StringTable.Lookup(9629),
            StringTable.Lookup(9600),
            StringTable.Lookup(9611),
            StringTable.Lookup(9614),
            StringTable.Lookup(9648)});
            this.comboBoxRounding3.Location = new System.Drawing.Point(656, 200);
            this.comboBoxRounding3.Name = StringTable.Lookup(9657);
            this.comboBoxRounding3.Size = new System.Drawing.Size(67, 21);
            this.comboBoxRounding3.TabIndex = 129;
            this.comboBoxRounding3.SelectedIndexChanged += new System.EventHandler(this.comboBoxRounding3_SelectedIndexChanged);
            // 
            // labelRounding3
            // 
            this.structuresExtender.SetAttributeName(this.labelRounding3, null);
            this.structuresExtender.SetAttributeTypeName(this.labelRounding3, null);
            this.labelRounding3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelRounding3, null);
            this.labelRounding3.Location = new System.Drawing.Point(555, 203);
            this.labelRounding3.Name = StringTable.Lookup(9646);
            this.labelRounding3.Size = new System.Drawing.Size(72, 13);
            this.labelRounding3.TabIndex = 128;
            this.labelRounding3.Text = StringTable.Lookup(9564);
            // 
            // comboBoxDecimals3
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxDecimals3, null);
            this.structuresExtender.SetAttributeTypeName(this.comboBoxDecimals3, null);
            this.structuresExtender.SetBindPropertyName(this.comboBoxDecimals3, null);
            this.comboBoxDecimals3.FormattingEnabled = true;
            this.comboBoxDecimals3.Items.AddRange(new object[] {
            StringTable.Lookup(9549),
            StringTable.Lookup(9588),
            StringTable.Lookup(9575),
            StringTable.Lookup(9580),
            StringTable.Lookup(9502),
            StringTable.Lookup(9482),
            StringTable.Lookup(9531),
            StringTable.Lookup(9510)});
            this.comboBoxDecimals3.Location = new System.Drawing.Point(449, 229);
            this.comboBoxDecimals3.Name = StringTable.Lookup(9937);
            this.comboBoxDecimals3.Size = new System.Drawing.Size(99, 21);
            this.comboBoxDecimals3.TabIndex = 127;
            this.comboBoxDecimals3.SelectedIndexChanged += new System.EventHandler(this.comboBoxDecimals3_SelectedIndexChanged);
            // 
            // labelDecimals3
            // 
            this.structuresExtender.SetAttributeName(this.labelDecimals3, null);
            this.structuresExtender.SetAttributeTypeName(this.labelDecimals3, null);
            this.labelDecimals3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelDecimals3, null);
            this.labelDecimals3.Location = new System.Drawing.Point(382, 232);
            this.labelDecimals3.Name = StringTable.Lookup(9921);
            this.labelDecimals3.Size = new System.Drawing.Size(61, 13);
            this.labelDecimals3.TabIndex = 126;
            this.labelDecimals3.Text = StringTable.Lookup(9970);
            // 
            // comboBoxRounding1
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxRounding1, null);
            this.structuresExtender.SetAttributeTypeName(this.comboBoxRounding1, null);
            this.structuresExtender.SetBindPropertyName(this.comboBoxRounding1, null);
            this.comboBoxRounding1.FormattingEnabled = true;
            this.comboBoxRounding1.Items.AddRange(new object[] {
            StringTable.Lookup(9701),
            StringTable.Lookup(9704),
            StringTable.Lookup(9619),
            StringTable.Lookup(9622),
            StringTable.Lookup(9625),
            StringTable.Lookup(9629),
            StringTable.Lookup(9600),
            StringTable.Lookup(9611),
            StringTable.Lookup(9614),
            StringTable.Lookup(9648)});
            this.comboBoxRounding1.Location = new System.Drawing.Point(656, 81);
            this.comboBoxRounding1.Name = StringTable.Lookup(9982);
            this.comboBoxRounding1.Size = new System.Drawing.Size(67, 21);
            this.comboBoxRounding1.TabIndex = 125;
            this.comboBoxRounding1.SelectedIndexChanged += new System.EventHandler(this.comboBoxRounding1_SelectedIndexChanged);
            // 
            // labelRounding1
            // 
            this.structuresExtender.SetAttributeName(this.labelRounding1, null);
            this.structuresExtender.SetAttributeTypeName(this.labelRounding1, null);
            this.labelRounding1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelRounding1, null);
            this.labelRounding1.Location = new System.Drawing.Point(555, 86);
            this.labelRounding1.Name = StringTable.Lookup(9875);
            this.labelRounding1.Size = new System.Drawing.Size(72, 13);
            this.labelRounding1.TabIndex = 124;
            this.labelRounding1.Text = StringTable.Lookup(9564);
            // 
            // comboBoxDecimals1
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxDecimals1, null);
            this.structuresExtender.SetAttributeTypeName(this.comboBoxDecimals1, null);
            this.structuresExtender.SetBindPropertyName(this.comboBoxDecimals1, null);
            this.comboBoxDecimals1.FormattingEnabled = true;
            this.comboBoxDecimals1.Items.AddRange(new object[] {
            StringTable.Lookup(9549),
            StringTable.Lookup(9588),
            StringTable.Lookup(9575),
            StringTable.Lookup(9580),
            StringTable.Lookup(9502),
            StringTable.Lookup(9482),
            StringTable.Lookup(9531),
            StringTable.Lookup(9510)});
            this.comboBoxDecimals1.Location = new System.Drawing.Point(449, 109);
            this.comboBoxDecimals1.Name = StringTable.Lookup(9857);
            this.comboBoxDecimals1.Size = new System.Drawing.Size(99, 21);
            this.comboBoxDecimals1.TabIndex = 123;
            this.comboBoxDecimals1.SelectedIndexChanged += new System.EventHandler(this.comboBoxDecimals1_SelectedIndexChanged);
            // 
            // labelDecimals1
            // 
            this.structuresExtender.SetAttributeName(this.labelDecimals1, null);
            this.structuresExtender.SetAttributeTypeName(this.labelDecimals1, null);
            this.labelDecimals1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelDecimals1, null);
            this.labelDecimals1.Location = new System.Drawing.Point(382, 112);
            this.labelDecimals1.Name = StringTable.Lookup(9905);
            this.labelDecimals1.Size = new System.Drawing.Size(61, 13);
            this.labelDecimals1.TabIndex = 122;
            this.labelDecimals1.Text = StringTable.Lookup(9970);
            // 
            // comboBoxLength3
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxLength3, null);
            this.structuresExtender.SetAttributeTypeName(this.comboBoxLength3, null);
            this.structuresExtender.SetBindPropertyName(this.comboBoxLength3, null);
            this.comboBoxLength3.FormattingEnabled = true;
            this.comboBoxLength3.Items.AddRange(new object[] {
            StringTable.Lookup(9890),
            StringTable.Lookup(9811),
            StringTable.Lookup(9819),
            StringTable.Lookup(9795),
            StringTable.Lookup(9796),
            StringTable.Lookup(9845)});
            this.comboBoxLength3.Location = new System.Drawing.Point(449, 200);
            this.comboBoxLength3.Name = StringTable.Lookup(9827);
            this.comboBoxLength3.Size = new System.Drawing.Size(99, 21);
            this.comboBoxLength3.TabIndex = 121;
            this.comboBoxLength3.SelectedIndexChanged += new System.EventHandler(this.comboBoxLength3_SelectedIndexChanged);
            // 
            // labelLength3
            // 
            this.structuresExtender.SetAttributeName(this.labelLength3, null);
            this.structuresExtender.SetAttributeTypeName(this.labelLength3, null);
            this.labelLength3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelLength3, null);
            this.labelLength3.Location = new System.Drawing.Point(382, 203);
            this.labelLength3.Name = StringTable.Lookup(9836);
            this.labelLength3.Size = new System.Drawing.Size(53, 13);
            this.labelLength3.TabIndex = 120;
            this.labelLength3.Text = StringTable.Lookup(9758);
            // 
            // comboBoxLength1
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxLength1, null);
            this.structuresExtender.SetAttributeTypeName(this.comboBoxLength1, null);
            this.structuresExtender.SetBindPropertyName(this.comboBoxLength1, null);
            this.comboBoxLength1.FormattingEnabled = true;
            this.comboBoxLength1.Items.AddRange(new object[] {
            StringTable.Lookup(9890),
            StringTable.Lookup(9811),
            StringTable.Lookup(9819),
            StringTable.Lookup(9795),
            StringTable.Lookup(9796),
            StringTable.Lookup(9845)});
            this.comboBoxLength1.Location = new System.Drawing.Point(449, 81);
            this.comboBoxLength1.Name = StringTable.Lookup(9739);
            this.comboBoxLength1.Size = new System.Drawing.Size(99, 21);
            this.comboBoxLength1.TabIndex = 119;
            this.comboBoxLength1.SelectedIndexChanged += new System.EventHandler(this.comboBoxLength1_SelectedIndexChanged);
            // 
            // labelLength1
            // 
            this.structuresExtender.SetAttributeName(this.labelLength1, null);
            this.structuresExtender.SetAttributeTypeName(this.labelLength1, null);
            this.labelLength1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelLength1, null);
            this.labelLength1.Location = new System.Drawing.Point(382, 84);
            this.labelLength1.Name = StringTable.Lookup(9780);
            this.labelLength1.Size = new System.Drawing.Size(53, 13);
            this.labelLength1.TabIndex = 118;
            this.labelLength1.Text = StringTable.Lookup(9758);
            // 
            // comboBoxCustomSymbol3
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxCustomSymbol3, StringTable.Lookup(9766));
            this.structuresExtender.SetAttributeTypeName(this.comboBoxCustomSymbol3, StringTable.Lookup(10192));
            this.structuresExtender.SetBindPropertyName(this.comboBoxCustomSymbol3, StringTable.Lookup(8726));
            this.comboBoxCustomSymbol3.FormattingEnabled = true;
            this.comboBoxCustomSymbol3.Location = new System.Drawing.Point(579, 172);
            this.comboBoxCustomSymbol3.Name = StringTable.Lookup(10201);
            this.comboBoxCustomSymbol3.Size = new System.Drawing.Size(144, 21);
            this.comboBoxCustomSymbol3.TabIndex = 117;
            // 
            // checkBoxCustomSymbol3
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxCustomSymbol3, StringTable.Lookup(9766));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxCustomSymbol3, null);
            this.checkBoxCustomSymbol3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxCustomSymbol3, null);
            this.checkBoxCustomSymbol3.Checked = true;
            this.checkBoxCustomSymbol3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxCustomSymbol3, true);
            this.checkBoxCustomSymbol3.Location = new System.Drawing.Point(558, 175);
            this.checkBoxCustomSymbol3.Name = StringTable.Lookup(10190);
            this.checkBoxCustomSymbol3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCustomSymbol3.TabIndex = 116;
            this.checkBoxCustomSymbol3.UseVisualStyleBackColor = true;
            // 
            // checkBoxMode2
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxMode2, StringTable.Lookup(10210));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxMode2, null);
            this.checkBoxMode2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxMode2, null);
            this.checkBoxMode2.Checked = true;
            this.checkBoxMode2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxMode2, true);
            this.checkBoxMode2.Location = new System.Drawing.Point(558, 147);
            this.checkBoxMode2.Name = StringTable.Lookup(10221);
            this.checkBoxMode2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMode2.TabIndex = 115;
            this.checkBoxMode2.UseVisualStyleBackColor = true;
            // 
            // comboBoxMode2
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxMode2, StringTable.Lookup(10210));
            this.structuresExtender.SetAttributeTypeName(this.comboBoxMode2, StringTable.Lookup(8482));
            this.structuresExtender.SetBindPropertyName(this.comboBoxMode2, StringTable.Lookup(8490));
            this.comboBoxMode2.FormattingEnabled = true;
            this.comboBoxMode2.Items.AddRange(new object[] {
            StringTable.Lookup(10114),
            StringTable.Lookup(10122),
            StringTable.Lookup(10172)});
            this.comboBoxMode2.Location = new System.Drawing.Point(579, 144);
            this.comboBoxMode2.Name = StringTable.Lookup(10070);
            this.comboBoxMode2.Size = new System.Drawing.Size(144, 21);
            this.comboBoxMode2.TabIndex = 114;
            // 
            // checkBoxMark2Attribute
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxMark2Attribute, StringTable.Lookup(10052));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxMark2Attribute, null);
            this.checkBoxMark2Attribute.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxMark2Attribute, null);
            this.checkBoxMark2Attribute.Checked = true;
            this.checkBoxMark2Attribute.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxMark2Attribute, true);
            this.checkBoxMark2Attribute.Location = new System.Drawing.Point(648, 232);
            this.checkBoxMark2Attribute.Name = StringTable.Lookup(10097);
            this.checkBoxMark2Attribute.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMark2Attribute.TabIndex = 113;
            this.checkBoxMark2Attribute.UseVisualStyleBackColor = true;
            this.checkBoxMark2Attribute.Visible = false;
            // 
            // checkBoxOption2
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxOption2, StringTable.Lookup(10081));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxOption2, null);
            this.checkBoxOption2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxOption2, null);
            this.checkBoxOption2.Checked = true;
            this.checkBoxOption2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxOption2, true);
            this.checkBoxOption2.Location = new System.Drawing.Point(458, 175);
            this.checkBoxOption2.Name = StringTable.Lookup(10093);
            this.checkBoxOption2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOption2.TabIndex = 112;
            this.checkBoxOption2.UseVisualStyleBackColor = true;
            // 
            // comboBoxOption2
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxOption2, StringTable.Lookup(10081));
            this.structuresExtender.SetAttributeTypeName(this.comboBoxOption2, StringTable.Lookup(8482));
            this.structuresExtender.SetBindPropertyName(this.comboBoxOption2, StringTable.Lookup(8490));
            this.comboBoxOption2.FormattingEnabled = true;
            this.comboBoxOption2.Items.AddRange(new object[] {
            StringTable.Lookup(10012),
            StringTable.Lookup(10114)});
            this.comboBoxOption2.Location = new System.Drawing.Point(479, 172);
            this.comboBoxOption2.Name = StringTable.Lookup(9995);
            this.comboBoxOption2.Size = new System.Drawing.Size(69, 21);
            this.comboBoxOption2.TabIndex = 111;
            // 
            // Mark2Attribute
            // 
            this.structuresExtender.SetAttributeName(this.Mark2Attribute, StringTable.Lookup(10052));
            this.structuresExtender.SetAttributeTypeName(this.Mark2Attribute, StringTable.Lookup(10192));
            this.structuresExtender.SetBindPropertyName(this.Mark2Attribute, StringTable.Lookup(8726));
            this.Mark2Attribute.Location = new System.Drawing.Point(670, 229);
            this.Mark2Attribute.Name = StringTable.Lookup(10043);
            this.Mark2Attribute.Size = new System.Drawing.Size(26, 20);
            this.Mark2Attribute.TabIndex = 110;
            this.Mark2Attribute.Visible = false;
            // 
            // labelOption2
            // 
            this.structuresExtender.SetAttributeName(this.labelOption2, null);
            this.structuresExtender.SetAttributeTypeName(this.labelOption2, null);
            this.labelOption2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelOption2, null);
            this.labelOption2.Location = new System.Drawing.Point(382, 175);
            this.labelOption2.Name = StringTable.Lookup(10020);
            this.labelOption2.Size = new System.Drawing.Size(60, 13);
            this.labelOption2.TabIndex = 109;
            this.labelOption2.Text = StringTable.Lookup(10028);
            // 
            // downAttributeButton2
            // 
            this.structuresExtender.SetAttributeName(this.downAttributeButton2, null);
            this.structuresExtender.SetAttributeTypeName(this.downAttributeButton2, null);
            this.structuresExtender.SetBindPropertyName(this.downAttributeButton2, null);
            this.downAttributeButton2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Lookup(10456))));
            this.downAttributeButton2.Location = new System.Drawing.Point(347, 202);
            this.downAttributeButton2.Name = StringTable.Lookup(10445);
            this.downAttributeButton2.Size = new System.Drawing.Size(24, 23);
            this.downAttributeButton2.TabIndex = 108;
            this.downAttributeButton2.UseVisualStyleBackColor = true;
            this.downAttributeButton2.Click += new System.EventHandler(this.downAttributeButton2_Click);
            // 
            // upAttributeButton2
            // 
            this.structuresExtender.SetAttributeName(this.upAttributeButton2, null);
            this.structuresExtender.SetAttributeTypeName(this.upAttributeButton2, null);
            this.structuresExtender.SetBindPropertyName(this.upAttributeButton2, null);
            this.upAttributeButton2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Lookup(10488))));
            this.upAttributeButton2.Location = new System.Drawing.Point(347, 173);
            this.upAttributeButton2.Name = StringTable.Lookup(10479);
            this.upAttributeButton2.Size = new System.Drawing.Size(24, 23);
            this.upAttributeButton2.TabIndex = 107;
            this.upAttributeButton2.UseVisualStyleBackColor = true;
            this.upAttributeButton2.Click += new System.EventHandler(this.upAttributeButton2_Click);
            // 
            // comboBoxFormat2
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxFormat2, StringTable.Lookup(10388));
            this.structuresExtender.SetAttributeTypeName(this.comboBoxFormat2, StringTable.Lookup(10192));
            this.structuresExtender.SetBindPropertyName(this.comboBoxFormat2, StringTable.Lookup(8726));
            this.comboBoxFormat2.FormattingEnabled = true;
            this.comboBoxFormat2.Location = new System.Drawing.Point(385, 144);
            this.comboBoxFormat2.Name = StringTable.Lookup(10370);
            this.comboBoxFormat2.Size = new System.Drawing.Size(163, 21);
            this.comboBoxFormat2.TabIndex = 106;
            // 
            // checkBoxFormat2
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxFormat2, StringTable.Lookup(10388));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxFormat2, null);
            this.checkBoxFormat2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxFormat2, null);
            this.checkBoxFormat2.Checked = true;
            this.checkBoxFormat2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxFormat2, true);
            this.checkBoxFormat2.Location = new System.Drawing.Point(364, 147);
            this.checkBoxFormat2.Name = StringTable.Lookup(10380);
            this.checkBoxFormat2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFormat2.TabIndex = 105;
            this.checkBoxFormat2.UseVisualStyleBackColor = true;
            // 
            // deleteAttributeButton2
            // 
            this.structuresExtender.SetAttributeName(this.deleteAttributeButton2, null);
            this.structuresExtender.SetAttributeTypeName(this.deleteAttributeButton2, null);
            this.structuresExtender.SetBindPropertyName(this.deleteAttributeButton2, null);
            this.deleteAttributeButton2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Lookup(10429))));
            this.deleteAttributeButton2.Location = new System.Drawing.Point(191, 202);
            this.deleteAttributeButton2.Name = StringTable.Lookup(10320);
            this.deleteAttributeButton2.Size = new System.Drawing.Size(24, 22);
            this.deleteAttributeButton2.TabIndex = 104;
            this.deleteAttributeButton2.UseVisualStyleBackColor = true;
            this.deleteAttributeButton2.Click += new System.EventHandler(this.deleteCustomAttributeButton2_Click);
            // 
            // addAttributeButton2
            // 
            this.structuresExtender.SetAttributeName(this.addAttributeButton2, null);
            this.structuresExtender.SetAttributeTypeName(this.addAttributeButton2, null);
            this.structuresExtender.SetBindPropertyName(this.addAttributeButton2, null);
            this.addAttributeButton2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Lookup(10305))));
            this.addAttributeButton2.Location = new System.Drawing.Point(191, 173);
            this.addAttributeButton2.Name = StringTable.Lookup(10359);
            this.addAttributeButton2.Size = new System.Drawing.Size(24, 22);
            this.addAttributeButton2.TabIndex = 103;
            this.addAttributeButton2.UseVisualStyleBackColor = true;
            this.addAttributeButton2.Click += new System.EventHandler(this.addCustomAttributeButton2_Click);
            // 
            // markItemsListBox
            // 
            this.structuresExtender.SetAttributeName(this.markItemsListBox, null);
            this.structuresExtender.SetAttributeTypeName(this.markItemsListBox, null);
            this.structuresExtender.SetBindPropertyName(this.markItemsListBox, null);
            this.markItemsListBox.FormattingEnabled = true;
            this.markItemsListBox.Location = new System.Drawing.Point(221, 144);
            this.markItemsListBox.Name = StringTable.Lookup(10339);
            this.markItemsListBox.Size = new System.Drawing.Size(120, 108);
            this.markItemsListBox.TabIndex = 102;
            this.markItemsListBox.SelectedIndexChanged += new System.EventHandler(this.markItemsListBox_SelectedIndexChanged);
            this.markItemsListBox.DoubleClick += new System.EventHandler(this.markItemsListBox_DoubleClick);
            // 
            // partTypesListBox2
            // 
            this.structuresExtender.SetAttributeName(this.partTypesListBox2, null);
            this.structuresExtender.SetAttributeTypeName(this.partTypesListBox2, null);
            this.structuresExtender.SetBindPropertyName(this.partTypesListBox2, null);
            this.partTypesListBox2.FormattingEnabled = true;
            this.partTypesListBox2.Location = new System.Drawing.Point(58, 144);
            this.partTypesListBox2.Name = StringTable.Lookup(10257);
            this.partTypesListBox2.Size = new System.Drawing.Size(127, 108);
            this.partTypesListBox2.TabIndex = 101;
            // 
            // checkBoxMark1Attribute
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxMark1Attribute, StringTable.Lookup(10240));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxMark1Attribute, null);
            this.checkBoxMark1Attribute.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxMark1Attribute, null);
            this.checkBoxMark1Attribute.Checked = true;
            this.checkBoxMark1Attribute.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxMark1Attribute, true);
            this.checkBoxMark1Attribute.Location = new System.Drawing.Point(648, 113);
            this.checkBoxMark1Attribute.Name = StringTable.Lookup(10253);
            this.checkBoxMark1Attribute.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMark1Attribute.TabIndex = 100;
            this.checkBoxMark1Attribute.UseVisualStyleBackColor = true;
            this.checkBoxMark1Attribute.Visible = false;
            // 
            // comboBoxCustomSymbol2
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxCustomSymbol2, StringTable.Lookup(10301));
            this.structuresExtender.SetAttributeTypeName(this.comboBoxCustomSymbol2, StringTable.Lookup(10192));
            this.structuresExtender.SetBindPropertyName(this.comboBoxCustomSymbol2, StringTable.Lookup(8726));
            this.comboBoxCustomSymbol2.FormattingEnabled = true;
            this.comboBoxCustomSymbol2.Location = new System.Drawing.Point(579, 53);
            this.comboBoxCustomSymbol2.Name = StringTable.Lookup(10287);
            this.comboBoxCustomSymbol2.Size = new System.Drawing.Size(144, 21);
            this.comboBoxCustomSymbol2.TabIndex = 99;
            // 
            // checkBoxCustomSymbol2
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxCustomSymbol2, StringTable.Lookup(10301));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxCustomSymbol2, null);
            this.checkBoxCustomSymbol2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxCustomSymbol2, null);
            this.checkBoxCustomSymbol2.Checked = true;
            this.checkBoxCustomSymbol2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxCustomSymbol2, true);
            this.checkBoxCustomSymbol2.Location = new System.Drawing.Point(558, 56);
            this.checkBoxCustomSymbol2.Name = StringTable.Lookup(10716);
            this.checkBoxCustomSymbol2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCustomSymbol2.TabIndex = 98;
            this.checkBoxCustomSymbol2.UseVisualStyleBackColor = true;
            // 
            // checkBoxMode1
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxMode1, StringTable.Lookup(10736));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxMode1, null);
            this.checkBoxMode1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxMode1, null);
            this.checkBoxMode1.Checked = true;
            this.checkBoxMode1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxMode1, true);
            this.checkBoxMode1.Location = new System.Drawing.Point(558, 28);
            this.checkBoxMode1.Name = StringTable.Lookup(10723);
            this.checkBoxMode1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMode1.TabIndex = 97;
            this.checkBoxMode1.UseVisualStyleBackColor = true;
            // 
            // comboBoxMode1
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxMode1, StringTable.Lookup(10736));
            this.structuresExtender.SetAttributeTypeName(this.comboBoxMode1, StringTable.Lookup(8482));
            this.structuresExtender.SetBindPropertyName(this.comboBoxMode1, StringTable.Lookup(8490));
            this.comboBoxMode1.FormattingEnabled = true;
            this.comboBoxMode1.Items.AddRange(new object[] {
            StringTable.Lookup(10114),
            StringTable.Lookup(10122),
            StringTable.Lookup(10172)});
            this.comboBoxMode1.Location = new System.Drawing.Point(579, 25);
            this.comboBoxMode1.Name = StringTable.Lookup(10640);
            this.comboBoxMode1.Size = new System.Drawing.Size(144, 21);
            this.comboBoxMode1.TabIndex = 96;
            // 
            // labelHeader3
            // 
            this.structuresExtender.SetAttributeName(this.labelHeader3, null);
            this.structuresExtender.SetAttributeTypeName(this.labelHeader3, null);
            this.labelHeader3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelHeader3, null);
            this.labelHeader3.Location = new System.Drawing.Point(634, 5);
            this.labelHeader3.Name = StringTable.Lookup(10630);
            this.labelHeader3.Size = new System.Drawing.Size(77, 13);
            this.labelHeader3.TabIndex = 95;
            this.labelHeader3.Text = StringTable.Lookup(10638);
            // 
            // labelHeader2
            // 
            this.structuresExtender.SetAttributeName(this.labelHeader2, null);
            this.structuresExtender.SetAttributeTypeName(this.labelHeader2, null);
            this.labelHeader2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelHeader2, null);
            this.labelHeader2.Location = new System.Drawing.Point(625, 5);
            this.labelHeader2.Name = StringTable.Lookup(10687);
            this.labelHeader2.Size = new System.Drawing.Size(12, 13);
            this.labelHeader2.TabIndex = 94;
            this.labelHeader2.Text = StringTable.Lookup(10663);
            // 
            // labelHeader1
            // 
            this.structuresExtender.SetAttributeName(this.labelHeader1, null);
            this.structuresExtender.SetAttributeTypeName(this.labelHeader1, null);
            this.labelHeader1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelHeader1, null);
            this.labelHeader1.Location = new System.Drawing.Point(562, 5);
            this.labelHeader1.Name = StringTable.Lookup(10661);
            this.labelHeader1.Size = new System.Drawing.Size(71, 13);
            this.labelHeader1.TabIndex = 93;
            this.labelHeader1.Text = StringTable.Lookup(10669);
            // 
            // checkBoxOption1
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxOption1, StringTable.Lookup(10591));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxOption1, null);
            this.checkBoxOption1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxOption1, null);
            this.checkBoxOption1.Checked = true;
            this.checkBoxOption1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxOption1, true);
            this.checkBoxOption1.Location = new System.Drawing.Point(458, 56);
            this.checkBoxOption1.Name = StringTable.Lookup(10571);
            this.checkBoxOption1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOption1.TabIndex = 92;
            this.checkBoxOption1.UseVisualStyleBackColor = true;
            // 
            // comboBoxOption1
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxOption1, StringTable.Lookup(10591));
            this.structuresExtender.SetAttributeTypeName(this.comboBoxOption1, StringTable.Lookup(8482));
            this.structuresExtender.SetBindPropertyName(this.comboBoxOption1, StringTable.Lookup(8490));
            this.comboBoxOption1.FormattingEnabled = true;
            this.comboBoxOption1.Items.AddRange(new object[] {
            StringTable.Lookup(10012),
            StringTable.Lookup(10114)});
            this.comboBoxOption1.Location = new System.Drawing.Point(479, 53);
            this.comboBoxOption1.Name = StringTable.Lookup(10617);
            this.comboBoxOption1.Size = new System.Drawing.Size(69, 21);
            this.comboBoxOption1.TabIndex = 91;
            // 
            // Mark1Attribute
            // 
            this.structuresExtender.SetAttributeName(this.Mark1Attribute, StringTable.Lookup(10240));
            this.structuresExtender.SetAttributeTypeName(this.Mark1Attribute, StringTable.Lookup(10192));
            this.structuresExtender.SetBindPropertyName(this.Mark1Attribute, StringTable.Lookup(8726));
            this.Mark1Attribute.Location = new System.Drawing.Point(670, 110);
            this.Mark1Attribute.Name = StringTable.Lookup(10601);
            this.Mark1Attribute.Size = new System.Drawing.Size(30, 20);
            this.Mark1Attribute.TabIndex = 90;
            this.Mark1Attribute.Visible = false;
            // 
            // labelOption1
            // 
            this.structuresExtender.SetAttributeName(this.labelOption1, null);
            this.structuresExtender.SetAttributeTypeName(this.labelOption1, null);
            this.labelOption1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelOption1, null);
            this.labelOption1.Location = new System.Drawing.Point(382, 56);
            this.labelOption1.Name = StringTable.Lookup(10522);
            this.labelOption1.Size = new System.Drawing.Size(60, 13);
            this.labelOption1.TabIndex = 89;
            this.labelOption1.Text = StringTable.Lookup(10028);
            // 
            // downAttributeButton1
            // 
            this.structuresExtender.SetAttributeName(this.downAttributeButton1, null);
            this.structuresExtender.SetAttributeTypeName(this.downAttributeButton1, null);
            this.structuresExtender.SetBindPropertyName(this.downAttributeButton1, null);
            this.downAttributeButton1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Lookup(10498))));
            this.downAttributeButton1.Location = new System.Drawing.Point(347, 83);
            this.downAttributeButton1.Name = StringTable.Lookup(10551);
            this.downAttributeButton1.Size = new System.Drawing.Size(24, 23);
            this.downAttributeButton1.TabIndex = 88;
            this.downAttributeButton1.UseVisualStyleBackColor = true;
            this.downAttributeButton1.Click += new System.EventHandler(this.DownAttributeButton_Click);
            // 
            // upAttributeButton1
            // 
            this.structuresExtender.SetAttributeName(this.upAttributeButton1, null);
            this.structuresExtender.SetAttributeTypeName(this.upAttributeButton1, null);
            this.structuresExtender.SetBindPropertyName(this.upAttributeButton1, null);
            this.upAttributeButton1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Lookup(10530))));
            this.upAttributeButton1.Location = new System.Drawing.Point(347, 54);
            this.upAttributeButton1.Name = StringTable.Lookup(10961);
            this.upAttributeButton1.Size = new System.Drawing.Size(24, 23);
            this.upAttributeButton1.TabIndex = 87;
            this.upAttributeButton1.UseVisualStyleBackColor = true;
            this.upAttributeButton1.Click += new System.EventHandler(this.UpAttributeButton_Click);
            // 
            // deleteAttributeButton1
            // 
            this.structuresExtender.SetAttributeName(this.deleteAttributeButton1, null);
            this.structuresExtender.SetAttributeTypeName(this.deleteAttributeButton1, null);
            this.structuresExtender.SetBindPropertyName(this.deleteAttributeButton1, null);
            this.deleteAttributeButton1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Lookup(10974))));
            this.deleteAttributeButton1.Location = new System.Drawing.Point(191, 83);
            this.deleteAttributeButton1.Name = StringTable.Lookup(10993);
            this.deleteAttributeButton1.Size = new System.Drawing.Size(24, 22);
            this.deleteAttributeButton1.TabIndex = 86;
            this.deleteAttributeButton1.UseVisualStyleBackColor = true;
            this.deleteAttributeButton1.Click += new System.EventHandler(this.deleteCustomAttributeButton_Click);
            // 
            // addAttributeButton1
            // 
            this.structuresExtender.SetAttributeName(this.addAttributeButton1, null);
            this.structuresExtender.SetAttributeTypeName(this.addAttributeButton1, null);
            this.structuresExtender.SetBindPropertyName(this.addAttributeButton1, null);
            this.addAttributeButton1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Lookup(10978))));
            this.addAttributeButton1.Location = new System.Drawing.Point(191, 54);
            this.addAttributeButton1.Name = StringTable.Lookup(10896);
            this.addAttributeButton1.Size = new System.Drawing.Size(24, 22);
            this.addAttributeButton1.TabIndex = 85;
            this.addAttributeButton1.UseVisualStyleBackColor = true;
            this.addAttributeButton1.Click += new System.EventHandler(this.addCustomAttributeButton_Click);
            // 
            // fillPartsContentsListBox
            // 
            this.structuresExtender.SetAttributeName(this.fillPartsContentsListBox, null);
            this.structuresExtender.SetAttributeTypeName(this.fillPartsContentsListBox, null);
            this.structuresExtender.SetBindPropertyName(this.fillPartsContentsListBox, null);
            this.fillPartsContentsListBox.FormattingEnabled = true;
            this.fillPartsContentsListBox.Location = new System.Drawing.Point(221, 25);
            this.fillPartsContentsListBox.Name = StringTable.Lookup(10908);
            this.fillPartsContentsListBox.Size = new System.Drawing.Size(120, 108);
            this.fillPartsContentsListBox.TabIndex = 84;
            this.fillPartsContentsListBox.SelectedIndexChanged += new System.EventHandler(this.fillPartsContentsListBox_SelectedIndexChanged);
            this.fillPartsContentsListBox.DoubleClick += new System.EventHandler(this.fillPartsContentsListBox_DoubleClick);
            // 
            // partTypesListBox1
            // 
            this.structuresExtender.SetAttributeName(this.partTypesListBox1, null);
            this.structuresExtender.SetAttributeTypeName(this.partTypesListBox1, null);
            this.structuresExtender.SetBindPropertyName(this.partTypesListBox1, null);
            this.partTypesListBox1.FormattingEnabled = true;
            this.partTypesListBox1.Location = new System.Drawing.Point(58, 25);
            this.partTypesListBox1.Name = StringTable.Lookup(10930);
            this.partTypesListBox1.Size = new System.Drawing.Size(127, 108);
            this.partTypesListBox1.TabIndex = 83;
            // 
            // labelMarkItems
            // 
            this.structuresExtender.SetAttributeName(this.labelMarkItems, null);
            this.structuresExtender.SetAttributeTypeName(this.labelMarkItems, null);
            this.labelMarkItems.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelMarkItems, null);
            this.labelMarkItems.Location = new System.Drawing.Point(218, 5);
            this.labelMarkItems.Name = StringTable.Lookup(10913);
            this.labelMarkItems.Size = new System.Drawing.Size(115, 13);
            this.labelMarkItems.TabIndex = 82;
            this.labelMarkItems.Text = StringTable.Lookup(10921);
            // 
            // labelPartTypes
            // 
            this.structuresExtender.SetAttributeName(this.labelPartTypes, null);
            this.structuresExtender.SetAttributeTypeName(this.labelPartTypes, null);
            this.labelPartTypes.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelPartTypes, null);
            this.labelPartTypes.Location = new System.Drawing.Point(65, 5);
            this.labelPartTypes.Name = StringTable.Lookup(10819);
            this.labelPartTypes.Size = new System.Drawing.Size(120, 13);
            this.labelPartTypes.TabIndex = 81;
            this.labelPartTypes.Text = StringTable.Lookup(10827);
            // 
            // labelMark2
            // 
            this.structuresExtender.SetAttributeName(this.labelMark2, null);
            this.structuresExtender.SetAttributeTypeName(this.labelMark2, null);
            this.labelMark2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelMark2, null);
            this.labelMark2.Location = new System.Drawing.Point(5, 144);
            this.labelMark2.Name = StringTable.Lookup(10851);
            this.labelMark2.Size = new System.Drawing.Size(65, 13);
            this.labelMark2.TabIndex = 80;
            this.labelMark2.Text = StringTable.Lookup(10859);
            // 
            // labelMark1
            // 
            this.structuresExtender.SetAttributeName(this.labelMark1, null);
            this.structuresExtender.SetAttributeTypeName(this.labelMark1, null);
            this.labelMark1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelMark1, null);
            this.labelMark1.Location = new System.Drawing.Point(4, 25);
            this.labelMark1.Name = StringTable.Lookup(10775);
            this.labelMark1.Size = new System.Drawing.Size(65, 13);
            this.labelMark1.TabIndex = 79;
            this.labelMark1.Text = StringTable.Lookup(10783);
            // 
            // labelFormat
            // 
            this.structuresExtender.SetAttributeName(this.labelFormat, null);
            this.structuresExtender.SetAttributeTypeName(this.labelFormat, null);
            this.labelFormat.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelFormat, null);
            this.labelFormat.Location = new System.Drawing.Point(382, 5);
            this.labelFormat.Name = StringTable.Lookup(10763);
            this.labelFormat.Size = new System.Drawing.Size(102, 13);
            this.labelFormat.TabIndex = 78;
            this.labelFormat.Text = StringTable.Lookup(10764);
            // 
            // comboBoxCustomSymbol1
            // 
            this.structuresExtender.SetAttributeName(this.comboBoxCustomSymbol1, StringTable.Lookup(10791));
            this.structuresExtender.SetAttributeTypeName(this.comboBoxCustomSymbol1, StringTable.Lookup(10192));
            this.structuresExtender.SetBindPropertyName(this.comboBoxCustomSymbol1, StringTable.Lookup(8726));
            this.comboBoxCustomSymbol1.FormattingEnabled = true;
            this.comboBoxCustomSymbol1.Location = new System.Drawing.Point(385, 25);
            this.comboBoxCustomSymbol1.Name = StringTable.Lookup(10797);
            this.comboBoxCustomSymbol1.Size = new System.Drawing.Size(163, 21);
            this.comboBoxCustomSymbol1.TabIndex = 77;
            // 
            // checkBoxCustomSymbol1
            // 
            this.structuresExtender.SetAttributeName(this.checkBoxCustomSymbol1, StringTable.Lookup(10791));
            this.structuresExtender.SetAttributeTypeName(this.checkBoxCustomSymbol1, null);
            this.checkBoxCustomSymbol1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBoxCustomSymbol1, null);
            this.checkBoxCustomSymbol1.Checked = true;
            this.checkBoxCustomSymbol1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBoxCustomSymbol1, true);
            this.checkBoxCustomSymbol1.Location = new System.Drawing.Point(364, 28);
            this.checkBoxCustomSymbol1.Name = StringTable.Lookup(11231);
            this.checkBoxCustomSymbol1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCustomSymbol1.TabIndex = 76;
            this.checkBoxCustomSymbol1.UseVisualStyleBackColor = true;
            // 
            // tabPageAbout
            // 
            this.structuresExtender.SetAttributeName(this.tabPageAbout, null);
            this.structuresExtender.SetAttributeTypeName(this.tabPageAbout, null);
            this.structuresExtender.SetBindPropertyName(this.tabPageAbout, null);
            this.tabPageAbout.Controls.Add(this.label1);
            this.tabPageAbout.Controls.Add(this.labelVersion);
            this.tabPageAbout.Controls.Add(this.labelProduct);
            this.tabPageAbout.Controls.Add(this.labelEmpty);
            this.tabPageAbout.Controls.Add(this.pictureBoxLogo);
            this.tabPageAbout.Location = new System.Drawing.Point(4, 22);
            this.tabPageAbout.Name = StringTable.Lookup(11251);
            this.tabPageAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAbout.Size = new System.Drawing.Size(723, 263);
            this.tabPageAbout.TabIndex = 3;
            this.tabPageAbout.Text = StringTable.Lookup(11258);
            this.tabPageAbout.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.structuresExtender.SetAttributeName(this.label1, null);
            this.structuresExtender.SetAttributeTypeName(this.label1, null);
            this.label1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label1, null);
            this.label1.Location = new System.Drawing.Point(186, 14);
            this.label1.Name = StringTable.Lookup(11239);
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = StringTable.Lookup(11152);
            // 
            // labelVersion
            // 
            this.structuresExtender.SetAttributeName(this.labelVersion, null);
            this.structuresExtender.SetAttributeTypeName(this.labelVersion, null);
            this.labelVersion.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelVersion, null);
            this.labelVersion.Location = new System.Drawing.Point(93, 14);
            this.labelVersion.Name = StringTable.Lookup(11156);
            this.labelVersion.Size = new System.Drawing.Size(61, 13);
            this.labelVersion.TabIndex = 15;
            this.labelVersion.Text = StringTable.Lookup(11138);
            // 
            // labelProduct
            // 
            this.structuresExtender.SetAttributeName(this.labelProduct, null);
            this.structuresExtender.SetAttributeTypeName(this.labelProduct, null);
            this.labelProduct.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelProduct, null);
            this.labelProduct.Location = new System.Drawing.Point(35, 14);
            this.labelProduct.Name = StringTable.Lookup(11151);
            this.labelProduct.Size = new System.Drawing.Size(52, 13);
            this.labelProduct.TabIndex = 14;
            this.labelProduct.Text = StringTable.Lookup(11191);
            // 
            // labelEmpty
            // 
            this.structuresExtender.SetAttributeName(this.labelEmpty, null);
            this.structuresExtender.SetAttributeTypeName(this.labelEmpty, null);
            this.labelEmpty.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.labelEmpty, null);
            this.labelEmpty.Location = new System.Drawing.Point(86, 14);
            this.labelEmpty.Name = StringTable.Lookup(11197);
            this.labelEmpty.Size = new System.Drawing.Size(0, 13);
            this.labelEmpty.TabIndex = 13;
            // 
            // pictureBoxLogo
            // 
            this.structuresExtender.SetAttributeName(this.pictureBoxLogo, null);
            this.structuresExtender.SetAttributeTypeName(this.pictureBoxLogo, null);
            this.structuresExtender.SetBindPropertyName(this.pictureBoxLogo, null);
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Lookup(11176))));
            this.pictureBoxLogo.Location = new System.Drawing.Point(15, 30);
            this.pictureBoxLogo.Name = StringTable.Lookup(11102);
            this.pictureBoxLogo.Size = new System.Drawing.Size(155, 155);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 16;
            this.pictureBoxLogo.TabStop = false;
            // 
            // saveLoad
            // 
            this.structuresExtender.SetAttributeName(this.saveLoad, null);
            this.structuresExtender.SetAttributeTypeName(this.saveLoad, null);
            this.saveLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.structuresExtender.SetBindPropertyName(this.saveLoad, null);
            this.saveLoad.Dock = System.Windows.Forms.DockStyle.Top;
            this.saveLoad.HelpFileType = Tekla.Structures.Dialog.UIControls.SaveLoad.HelpFileTypeEnum.General;
            this.saveLoad.HelpKeyword = "";
            this.saveLoad.HelpUrl = "";
            this.saveLoad.Location = new System.Drawing.Point(3, 3);
            this.saveLoad.Name = StringTable.Lookup(11082);
            this.saveLoad.SaveAsText = "";
            this.saveLoad.Size = new System.Drawing.Size(731, 43);
            this.saveLoad.TabIndex = 0;
            this.saveLoad.UserDefinedHelpFilePath = null;
            this.saveLoad.AttributesLoaded += new System.EventHandler(this.saveLoad_AttributesLoaded);
            // 
            // tableLayoutPanel
            // 
            this.structuresExtender.SetAttributeName(this.tableLayoutPanel, null);
            this.structuresExtender.SetAttributeTypeName(this.tableLayoutPanel, null);
            this.structuresExtender.SetBindPropertyName(this.tableLayoutPanel, null);
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = StringTable.Lookup(11120);
            this.tableLayoutPanel.RowCount = 8;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // mytimer
            // 
            this.mytimer.Tick += new System.EventHandler(this.MyTimerTick);
            // 
            // CSPartsmarkingNetm049Form
            // 
            this.structuresExtender.SetAttributeName(this, null);
            this.structuresExtender.SetAttributeTypeName(this, null);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.structuresExtender.SetBindPropertyName(this, null);
            this.ClientSize = new System.Drawing.Size(737, 379);
            this.Controls.Add(this.mainTableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Lookup(11110))));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(753, 418);
            this.MinimumSize = new System.Drawing.Size(753, 418);
            this.Name = StringTable.Lookup(11027);
            this.Text = StringTable.Lookup(11017);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PartMarkingNetm049FormKeyPress);
            this.Load += new System.EventHandler(this.LoadModelInput);
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabPageMarks.ResumeLayout(false);
            this.tabPageMarks.PerformLayout();
            this.tabPageAbout.ResumeLayout(false);
            this.tabPageAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private Tekla.Structures.Dialog.UIControls.SaveLoad saveLoad;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Tekla.Structures.Dialog.UIControls.OkApplyModifyGetOnOffCancel okApplyModifyGetOnOffCancel;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageAbout;
        private System.Windows.Forms.TabPage tabPageMarks;
        private System.Windows.Forms.ComboBox comboBoxRounding3;
        private System.Windows.Forms.Label labelRounding3;
        private System.Windows.Forms.ComboBox comboBoxDecimals3;
        private System.Windows.Forms.Label labelDecimals3;
        private System.Windows.Forms.ComboBox comboBoxRounding1;
        private System.Windows.Forms.Label labelRounding1;
        private System.Windows.Forms.ComboBox comboBoxDecimals1;
        private System.Windows.Forms.Label labelDecimals1;
        private System.Windows.Forms.ComboBox comboBoxLength3;
        private System.Windows.Forms.Label labelLength3;
        private System.Windows.Forms.ComboBox comboBoxLength1;
        private System.Windows.Forms.Label labelLength1;
        private System.Windows.Forms.ComboBox comboBoxCustomSymbol3;
        private System.Windows.Forms.CheckBox checkBoxCustomSymbol3;
        private System.Windows.Forms.CheckBox checkBoxMode2;
        private System.Windows.Forms.ComboBox comboBoxMode2;
        private System.Windows.Forms.CheckBox checkBoxMark2Attribute;
        private System.Windows.Forms.CheckBox checkBoxOption2;
        private System.Windows.Forms.ComboBox comboBoxOption2;
        private System.Windows.Forms.TextBox Mark2Attribute;
        private System.Windows.Forms.Label labelOption2;
        private System.Windows.Forms.Button downAttributeButton2;
        private System.Windows.Forms.Button upAttributeButton2;
        private System.Windows.Forms.ComboBox comboBoxFormat2;
        private System.Windows.Forms.CheckBox checkBoxFormat2;
        private System.Windows.Forms.Button deleteAttributeButton2;
        private System.Windows.Forms.Button addAttributeButton2;
        private System.Windows.Forms.ListBox markItemsListBox;
        private System.Windows.Forms.ListBox partTypesListBox2;
        private System.Windows.Forms.CheckBox checkBoxMark1Attribute;
        private System.Windows.Forms.ComboBox comboBoxCustomSymbol2;
        private System.Windows.Forms.CheckBox checkBoxCustomSymbol2;
        private System.Windows.Forms.CheckBox checkBoxMode1;
        private System.Windows.Forms.ComboBox comboBoxMode1;
        private System.Windows.Forms.Label labelHeader3;
        private System.Windows.Forms.Label labelHeader2;
        private System.Windows.Forms.Label labelHeader1;
        private System.Windows.Forms.CheckBox checkBoxOption1;
        private System.Windows.Forms.ComboBox comboBoxOption1;
        private System.Windows.Forms.TextBox Mark1Attribute;
        private System.Windows.Forms.Label labelOption1;
        private System.Windows.Forms.Button downAttributeButton1;
        private System.Windows.Forms.Button upAttributeButton1;
        private System.Windows.Forms.Button deleteAttributeButton1;
        private System.Windows.Forms.Button addAttributeButton1;
        private System.Windows.Forms.ListBox fillPartsContentsListBox;
        private System.Windows.Forms.ListBox partTypesListBox1;
        private System.Windows.Forms.Label labelMarkItems;
        private System.Windows.Forms.Label labelPartTypes;
        private System.Windows.Forms.Label labelMark2;
        private System.Windows.Forms.Label labelMark1;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.ComboBox comboBoxCustomSymbol1;
        private System.Windows.Forms.CheckBox checkBoxCustomSymbol1;
        private System.Windows.Forms.CheckBox checkBoxLineStyle;
        private Tekla.Structures.Dialog.UIControls.ImageListComboBox comboBoxLineStyle;
        private System.Windows.Forms.Label labelLineStyle;
        private System.Windows.Forms.Label labelLineColour;
        private System.Windows.Forms.CheckBox checkBoxLineColour;
        private System.Windows.Forms.ComboBox comboBoxLineColour;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelProduct;
        private System.Windows.Forms.Label labelEmpty;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.ImageList lineStyleImageList;
        private System.Windows.Forms.Timer mytimer;
        private Tekla.Structures.Dialog.UIControls.ImageListComboBox markTypeComboBox;
        private System.Windows.Forms.CheckBox checkBoxMarkType;
        private System.Windows.Forms.ImageList markTypeImageList;
        private System.Windows.Forms.Label labelOffset2;
        private System.Windows.Forms.Label labelOffset1;
        private System.Windows.Forms.TextBox textBoxOffset2;
        private System.Windows.Forms.TextBox textBoxOffset1;
        private System.Windows.Forms.CheckBox checkBoxOffset2;
        private System.Windows.Forms.CheckBox checkBoxOffset1;
        private System.Windows.Forms.Label labelShape;
        private System.Windows.Forms.CheckBox checkBoxShape;
        private Tekla.Structures.Dialog.UIControls.ImageListComboBox shapeComboBox;
        private System.Windows.Forms.ImageList shapeImageList;
        private System.Windows.Forms.Label labelLine;
    }
}
