/*
 * Drives the part-marking plugin dialog. It keeps two mark definitions as ']'-separated token
 * strings, held both in the hidden bound text boxes Mark1Attribute and Mark2Attribute and in the
 * static mark1Items and mark2Items. Add, delete, move and double-click edits on the two item list
 * boxes change the token string and the list in step. Each of these edits ends in
 * CreateTextAttribute, which stores the text as the plugin attribute and refreshes the static
 * copy. Length and Size tokens carry four dot-separated fields (code, length, decimals, rounding),
 * edited through format combo boxes that are shown only while such a token is selected. A timer
 * tick after load, show or attribute loading reads the stored strings back and rebuilds both
 * lists.
 */
using cs_net_lib;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DrawingPartMark = cs_net_lib.Drawings.DrawingPartMark;

namespace CS_Parts_marking_Net_m049
{
    public partial class CSPartsmarkingNetm049Form : PluginFormBase
    {
        #region Public properties 

        /// <summary>
        /// Receives the selected line colour and line style indices. It is created only when the
        /// model connection succeeds, so the combo box handlers that write to it rely on that.
        /// </summary>
        public PartMarking marking;
        public Model model;
        /// <summary>
        /// Static copies of the two mark item strings, shared by every instance of the form.
        /// CreateTextAttribute and MarkItemsTextBoxSetup keep them equal to the text of
        /// Mark1Attribute and Mark2Attribute, and the list selection handlers read them instead of
        /// the text boxes.
        /// </summary>
        public static string mark1Items = "";
        public static string mark2Items = "";

        #endregion
        
        #region Constants declarations

        /// <summary>
        /// Holds the single token separator "]", used both to split and to join mark item strings.
        /// Code that indexes separator[0] needs the constructor to have run to its end.
        /// </summary>
        public string[] separator;

        /// <summary>
        /// Suffix appended to a bare Length or Size code, so that the token gains the extra
        /// dot-separated format fields read by showSelectedTextAttribute and
        /// ChangeAttributeVariable.
        /// </summary>
        private static readonly string AttributePartTypeEnd = StringTable.Lookup(8230);

        #endregion

        #region Object variables
        
        /// <summary>
        /// Localizer used for control captions, list entries, dialog titles and message texts.
        /// </summary>
        private CSLocalization cs;

		#endregion

		#region

		public CSPartsmarkingNetm049Form()
        {
			// The designer code must run first, because every step below uses its controls.
			InitializeComponent();

			new UIPosition(this, true);
			new UIHelp(this, this.helpProvider, this.saveLoad, HelpVariables.CS_PARTS_MARKING);

            model = new Model();
            cs = new CSLocalization("en-GB");
            cs.Localize(this);
            // Shows the protected version string in the About tab.
            label1.Text = cs_net_lib.Constants.GetProtectedVersion();

			// Without a model connection no PartMarking exists and the lists stay empty. The
			// colour and style handlers then have no object to write to.
			if (model.GetConnectionStatus() == true)
			{
				marking = new PartMarking();
				// Must come after marking is assigned: FormInitializeData sets
				// comboBoxLineColour.SelectedIndex, which fires
				// lineColourComboBox_SelectedIndexChanged and writes marking.lineColor.
				FormInitializeData();
			}

			// Set last, after FormInitializeData, which does not split any mark string. The timer
			// tick and the edit handlers that do split only run after construction.
			separator = new string[] { "]" };
		}

        #endregion

        #region Private methods

        private void PartMarkingNetm049FormKeyPress(object sender, KeyPressEventArgs e)
        {
			// KeyPreview is on, so the form sees Tab before the focused control. The call moves
			// focus forward through tab stops, nested controls included, and wraps from the last
			// control to the first.
			if ( e.KeyChar == (char)Keys.Tab)
			{
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			}
		}

		/// <summary>
		/// Sets Enabled on each direct child of top, except the controls named in list and those
		/// whose exact type is Label or PictureBox. A subclass of Label does not match that
		/// exact-type test and is switched as well.
		/// </summary>
		private void SetEnabledExcept(Control.ControlCollection top, bool enabled, params Control[] list)
        {
			List<Control> listfiltered = new List<Control>();
			listfiltered.AddRange(list);
			foreach (Control c in top)
			{
				if (!ContainsByName(listfiltered, c) && c.GetType() != typeof(Label) && c.GetType() != typeof(PictureBox))
				{
					c.Enabled = enabled;
				}
			}
		}

		/// <summary>
		/// Compares by Name rather than by reference, so a different control with the same name is
		/// also treated as excluded.
		/// </summary>
		private bool ContainsByName(List<Control> listfil, Control cont)
		{
			bool returnvalue = false;
			foreach (Control c1 in listfil)
			{
				if (c1.Name == cont.Name)
				{
					returnvalue = true;
					break;
				}
			}
			return returnvalue;
		}

		private void okButton_Click(object sender, EventArgs e)
        {
			// Apply runs before Close, so the values are stored before the dialog goes away.
			Apply();
			Close();
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
			Apply();
        }

        private void modifyButton_Click(object sender, EventArgs e)
        {
			Modify();
        }

        private void getButton_Click(object sender, EventArgs e)
        {
			Get();
        }

        private void onOffButton_Click(object sender, EventArgs e)
        {
            ToggleSelection();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
			Close();
        }

		private void FormInitializeData()
		{
			// Collects the files under the Drawings\Parts markings subfolder of every standard
			// property directory. This one list feeds all four file combo boxes below.
			List<string> folderlist = EnvironmentFiles.GetMultiDirectoryFileList(
				EnvironmentFiles.GetStandardPropertyFileDirectories(), 
				"\\Drawings\\Parts markings\\");

			// Both part type lists get the same localized entries, one per AttributePartTypes
			// value, in enum order.
			FillPartItemTypes(partTypesListBox1, 1);
			FillPartItemTypes(partTypesListBox2, 2);

			// Setting default to none
			this.SetFormatControlsVisible(1, false);
			// Only 1 and 2 match a case in SetFormatControlsVisible, so the call with 3 changes
			// nothing.
			this.SetFormatControlsVisible(2, false);
			this.SetFormatControlsVisible(3, false);

			this.comboBoxCustomSymbol1.Items.Clear();
			foreach (string file in folderlist)
			{
				this.comboBoxCustomSymbol1.Items.Add(file);
			}
			// The first file is preselected. When no files were found, the text is cleared so that
			// no stale value shows.
			if (this.comboBoxCustomSymbol1.Items.Count > 0)
			{
				this.comboBoxCustomSymbol1.SelectedIndex = 0;
			}
			else
			{
				this.comboBoxCustomSymbol1.Text = "";
			}

			this.comboBoxCustomSymbol2.Items.Clear();
			foreach (string file in folderlist)
			{
				this.comboBoxCustomSymbol2.Items.Add(file);
			}
			if (this.comboBoxCustomSymbol2.Items.Count > 0)
			{
				this.comboBoxCustomSymbol2.SelectedIndex = 0;
			}
			else
			{
				this.comboBoxCustomSymbol2.Text = "";
			}


			this.comboBoxFormat2.Items.Clear();
			foreach (string file in folderlist)
			{
				this.comboBoxFormat2.Items.Add(file);
			}
			if (this.comboBoxFormat2.Items.Count > 0)
			{
				this.comboBoxFormat2.SelectedIndex = 0;
			}
			else
			{
				this.comboBoxFormat2.Text = "";
			}

			this.comboBoxCustomSymbol3.Items.Clear();
			foreach (string file in folderlist)
			{
				this.comboBoxCustomSymbol3.Items.Add(file);
			}
			if (this.comboBoxCustomSymbol3.Items.Count > 0)
			{
				this.comboBoxCustomSymbol3.SelectedIndex = 0;
			}
			else
			{
				this.comboBoxCustomSymbol3.Text = "";
			}

			// The colour names fill the list, and the drop-down is sized to show all of them at
			// once without scrolling.
			this.comboBoxLineColour.Items.AddRange(Constants.m_SymbolColorComboboxColorNames);
			this.comboBoxLineColour.MaxDropDownItems = Constants.m_SymbolColorComboboxColorNames.Length;
			// Owner drawing routes each item through LineColourcomboBox_DrawItem. DropDownList
			// prevents typed values, so SelectedIndex always refers to a real colour.
			this.comboBoxLineColour.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxLineColour.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxLineColour.Text = "";
			// Selecting index 4 fires the SelectedIndexChanged handler, which copies 4 into
			// marking.lineColor as the starting colour.
			this.comboBoxLineColour.SelectedIndex = 4;
		}

		private void SetFormatControlsVisible(int listboxnumber, bool visible)
		{
			// Number 1 toggles the length, decimals and rounding controls of the first mark.
			// Number 2 toggles the controls with suffix 3, which belong to the second mark. Any
			// other number does nothing.
			switch (listboxnumber)
			{
				case 1:
					labelLength1.Visible = visible;
					comboBoxLength1.Visible = visible;
					labelDecimals1.Visible = visible;
					comboBoxDecimals1.Visible = visible;
					labelRounding1.Visible = visible;
					comboBoxRounding1.Visible = visible;
					break;
				case 2:
					labelLength3.Visible = visible;
					comboBoxLength3.Visible = visible;
					labelDecimals3.Visible = visible;
					comboBoxDecimals3.Visible = visible;
					labelRounding3.Visible = visible;
					comboBoxRounding3.Visible = visible;
					break;
			}
		}

		private void DrawColourComboBoxItem(DrawItemEventArgs e)
		{
			// The draw event can come with index -1, for example for an empty edit area. Such
			// indices, and any beyond the colour table, are skipped.
			if (e.Index < 0 || e.Index >= Constants.m_SymbolColorComboboxColorNames.Length)
			{
				return;
			}

			Rectangle rectangle = new Rectangle();
			// The swatch starts 5 pixels in from the left and is centred vertically. For example,
			// bounds of height 15 and a swatch of height 11 give Y = top + (15 - 11) / 2 = top +
			// 2.
			rectangle.X = e.Bounds.X + 5;
			rectangle.Y = e.Bounds.Y + ((e.Bounds.Height - Constants.COLOR_COMBOBOX_ITEM_SIZE.Height) / 2);
			rectangle.Size = Constants.COLOR_COMBOBOX_ITEM_SIZE;
		
			// This branch covers the closed edit part of the box and the disabled state. It draws
			// the swatch and, when the control has focus, the focus rectangle.
			if ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled ||
				(e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
			{
				
				using (SolidBrush brush = new SolidBrush(Constants.m_SymbolColorComboboxColors[e.Index])) e.Graphics.FillRectangle(brush, rectangle);

				//dashed border
				if (e.Index == 0)
				{
					// Index 0 gets a dotted outline (1 pixel on, 3 off) drawn just outside the
					// swatch, so that its colour stands out against the background.
					Pen p = new Pen(Color.Black, 1.0f);
					p.DashStyle = DashStyle.Custom;
					p.DashPattern = new float[] { 1.0f, 3.0f };
					Point[] points = new Point[]
					{
						new Point(rectangle.Left - 1, rectangle.Top - 1),
						new Point(rectangle.Right, rectangle.Top - 1),
						new Point(rectangle.Right, rectangle.Bottom),
						new Point(rectangle.Left - 1, rectangle.Bottom)
					};
					e.Graphics.DrawLine(p, points[0], points[1]);
					e.Graphics.DrawLine(p, points[1], points[2]);
					e.Graphics.DrawLine(p, points[2], points[3]);
					e.Graphics.DrawLine(p, points[3], points[0]);
					p.Dispose();
				}

				if ((e.State & DrawItemState.Focus) == DrawItemState.Focus)
				{
					e.DrawFocusRectangle();
				}
			}
			else
			{
				//fill color
				using (SolidBrush brush = new SolidBrush(Constants.m_SymbolColorComboboxColors[e.Index])) e.Graphics.FillRectangle(brush, rectangle);
				// In the drop-down list an outline in the item's back colour is drawn around the
				// full item bounds. The width and height are reduced by 1 so the outline stays
				// inside them.
				using (Pen border = new Pen(e.BackColor)) e.Graphics.DrawRectangle(border, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);

				//dashed border
				if (e.Index == 0)
				{
					Pen p = new Pen(Color.Black, 1.0f);
					p.DashStyle = DashStyle.Custom;
					p.DashPattern = new float[] { 1.0f, 3.0f };
					Point[] points = new Point[]
					{
						new Point(rectangle.Left - 1, rectangle.Top - 1),
						new Point(rectangle.Right, rectangle.Top - 1),
						new Point(rectangle.Right, rectangle.Bottom),
						new Point(rectangle.Left - 1, rectangle.Bottom)
					};
					e.Graphics.DrawLine(p, points[0], points[1]);
					e.Graphics.DrawLine(p, points[1], points[2]);
					e.Graphics.DrawLine(p, points[2], points[3]);
					e.Graphics.DrawLine(p, points[3], points[0]);
					p.Dispose();
				}
			}
		}
		
		private void lineColourComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The index in the colour table is stored directly as the line colour.
			marking.lineColor = comboBoxLineColour.SelectedIndex;
		}

		private void LineColourcomboBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			DrawColourComboBoxItem(e);
		}

		private void lineTypecomboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The position in lineStyleImageList is stored directly as the line type.
			marking.lineType = comboBoxLineStyle.SelectedIndex;
		}


		private void FillPartItemTypes(ListBox listBox, int listboxnumber)
		{
			listBox.Items.Clear();

            foreach (DrawingPartMark.AttributePartTypes attri in Enum.GetValues(typeof(DrawingPartMark.AttributePartTypes)))
            {
                // Each enum value becomes one localized entry. A list position is later cast back
                // to the enum in FillMarkAttributes.
                listBox.Items.Add(cs.GetText(Drawings.GetPartTranslationValue(attri)));
            }
		}
		
		/// <summary>
		/// Rebuilds a list box from a mark item string, one entry per ']' token. A bare integer
		/// becomes its localized part name; the NewLine code keeps its untranslated name. For a
		/// token with text, the first three characters are dropped, so "12.abc" shows as "abc".
		/// Length and Size tokens with format fields show their localized part name instead.
		/// </summary>
		private void FillTextAttributes(ListBox FillItemsListBox, TextBox TextAttribute, int listboxnumber)
		{
			string tempValueOfText = "";

			FillItemsListBox.Items.Clear();

			//check if there is something in the attribute
			if (TextAttribute.Text == null || TextAttribute.Text == "")
			{
                // An empty text box is first filled from the static copy, in its normalized form,
                // before the string is parsed.
                MarkItemsTextBoxSetup(TextAttribute, listboxnumber);
			}

			if (TextAttribute.Text != null && TextAttribute.Text != "")
			{
				//split the values
				string[] valueArray;
				// Empty tokens are dropped, so "]5]" and "5" both give the single token "5".
				valueArray = TextAttribute.Text.Split(separator, StringSplitOptions.RemoveEmptyEntries);

				for (int i = 0; i < valueArray.Length; i++)
				{
					int valueInt = 0;
					bool valueOnlyInteger = Int32.TryParse(valueArray[i], out valueInt);

					if (valueOnlyInteger == true)
					{
                        if (valueInt == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.NewLine))
                        {
                            tempValueOfText = Drawings.GetPartTranslationValue((DrawingPartMark.AttributePartTypes)valueInt);
                        }
                        else
                        {
                            tempValueOfText = cs.GetText(Drawings.GetPartTranslationValue((DrawingPartMark.AttributePartTypes)valueInt));
                        }

						FillItemsListBox.Items.Add(tempValueOfText);
					}
					else
					{
						// The part before the first dot is the part code. Any other dots belong to
						// the custom text or to the format fields.
						string[] valueSplittedByPoint = valueArray[i].Split('.');

						if (valueArray[i].Length > 3)
						{
							tempValueOfText = valueArray[i].Substring(3);
						}

						// When the part before the dot is not an integer, no entry is added. The
						// list then holds fewer entries than the string has tokens.
						valueOnlyInteger = Int32.TryParse(valueSplittedByPoint[0], out valueInt);

						if (valueOnlyInteger == true)
						{
                            if (valueInt == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Length) ||
                                valueInt == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Size))
							{
                                tempValueOfText = Drawings.GetPartTranslationValue((DrawingPartMark.AttributePartTypes)valueInt);
                                tempValueOfText = cs.GetText(tempValueOfText);
							}

							FillItemsListBox.Items.Add(tempValueOfText);
						}
					}
				}
			}
		}

        /// <summary>
        /// Normalizes the static copy for list 1 or list 2 with SetMark1AndMark2ItemsText, stores
        /// the result back into the static field, and writes it into the given text box. Any other
        /// number leaves both untouched.
        /// </summary>
        private void MarkItemsTextBoxSetup(TextBox markTextBox, int listboxnumber)
        {
            switch (listboxnumber)
            {
                case 1:
                    mark1Items = SetMark1AndMark2ItemsText(mark1Items);
                    markTextBox.Text = mark1Items;
                    break;
                case 2:
                    mark2Items = SetMark1AndMark2ItemsText(mark2Items);
                    markTextBox.Text = mark2Items;
                    break;
            }
        }


		/// <summary>
		/// Adds one token for the part type at selectedDrawingPart and, only when the string
		/// accepted it, a matching list entry. Plain codes are added at once; Length and Size codes
		/// get the format suffix. Symbol asks for text through SymbolDialog. Text, UDA and Template
		/// ask through UserDefinedDialog. Custom text is stored as "code.text".
		/// </summary>
		private void FillMarkAttributes(ListBox filllistbox, TextBox TextAttribute, int selectedDrawingPart, int listboxnumber)
		{
			bool codeok = false;

			HashSet<int> codeList = new HashSet<int> { Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Symbol), 
                                                       Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.UDA), 
                                                       Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Text),
		                                               Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Template) };

			// Codes outside this set need no user input.
			if (!codeList.Contains(selectedDrawingPart))
				{
                    string text = cs.GetText(Drawings.GetPartTranslationValue((DrawingPartMark.AttributePartTypes)selectedDrawingPart));
					if (selectedDrawingPart == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Length) || selectedDrawingPart == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Size))
					{
						codeok = AddAttributeToTextAttribute(TextAttribute, selectedDrawingPart.ToString() + AttributePartTypeEnd, listboxnumber);
					}
					else
					{
						codeok = AddAttributeToTextAttribute(TextAttribute, selectedDrawingPart.ToString(), listboxnumber);
					}
					if (codeok == true)
					{
						filllistbox.Items.Add(text);
					}
				}
			    else if (selectedDrawingPart == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Symbol))
                {
					SymbolDialog SymbolForm = new SymbolDialog(this, cs);

					// Cancelling the dialog or leaving the text empty adds nothing.
					if (SymbolForm.ShowDialog(this) == DialogResult.OK)
					{
						if (SymbolForm.GetText() != "")
						{
							codeok = AddAttributeToTextAttribute(TextAttribute, selectedDrawingPart.ToString() + "." 
								+ SymbolForm.GetText(), listboxnumber);
							if (codeok == true)
							{
								filllistbox.Items.Add(SymbolForm.GetText());
							}
						}
					}
					SymbolForm.Dispose();
				}
				else
				{
					UserDefinedDialog UserDefinedForm = new UserDefinedDialog(this, cs);
					// The dialog title names which kind of custom entry is being entered.
					if (selectedDrawingPart == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Text))
					{
                        UserDefinedForm.Text = cs.GetText("text");
					}
					else if (selectedDrawingPart == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.UDA))
					{
						UserDefinedForm.Text = cs.GetText("UserDefinedProperty");
					}
					else
					{
						UserDefinedForm.Text = cs.GetText("template");
					}

					if (UserDefinedForm.ShowDialog(this) == DialogResult.OK)
					{
						if (UserDefinedForm.GetText() != "")
						{
							//add custom text to attribute string
							codeok = AddAttributeToTextAttribute(TextAttribute, selectedDrawingPart.ToString() + "." 
								+ UserDefinedForm.GetText(), listboxnumber);

							if (codeok == true)
							{
								filllistbox.Items.Add(UserDefinedForm.GetText());
							}
						}

					}
					UserDefinedForm.Dispose();
				}
		}

		/// <summary>
		/// The selected list index doubles as the token index in the string, so both are removed at
		/// the same position. This holds only while the list and the string stay in step.
		/// </summary>
		private void DeleteSelectedMarkAttribute(ListBox FillListbox, TextBox TextAttribute, int listintvalue)
		{
			if (FillListbox.Items.Count != 0 && FillListbox.SelectedItems.Count > 0)
			{
				DeleteSpecificAttribute(TextAttribute, FillListbox.SelectedIndex, listintvalue);
				FillListbox.Items.RemoveAt(FillListbox.SelectedIndex);
			}
		}

		/// <summary>
		/// Both move buttons of mark 1 need a selection in fillPartsContentsListBox. At the top or
		/// bottom of the list, ChangeAttributeUp and MarkAttributeDown themselves do nothing.
		/// </summary>
		private void UpAttributeButton_Click(object sender, EventArgs e)
		{
			if (this.fillPartsContentsListBox.Items.Count > 0 && fillPartsContentsListBox.SelectedItems.Count > 0)
			{
				ChangeAttributeUp(fillPartsContentsListBox, Mark1Attribute, 1);
			}
		}

		private void DownAttributeButton_Click(object sender, EventArgs e)
		{
			if (this.fillPartsContentsListBox.Items.Count > 0 && this.fillPartsContentsListBox.SelectedItems.Count > 0)
			{
				MarkAttributeDown(fillPartsContentsListBox, Mark1Attribute, 1);
			}
		}

		private void downAttributeButton2_Click(object sender, EventArgs e)
		{
			if (this.markItemsListBox.Items.Count > 0 && this.markItemsListBox.SelectedItems.Count > 0)
			{
				MarkAttributeDown(markItemsListBox, Mark2Attribute, 2);
			}
		}

		private void upAttributeButton2_Click(object sender, EventArgs e)
		{
			if (this.markItemsListBox.Items.Count > 0 && this.markItemsListBox.SelectedItems.Count > 0)
			{
				ChangeAttributeUp(markItemsListBox, Mark2Attribute, 2);
			}
		}

		/// <summary>
		/// Appends one token to the string and saves it through CreateTextAttribute. It returns
		/// false and shows a message when the result would exceed 79 characters. Example: a
		/// 70-character string plus the 1-character separator and a 9-character token gives 80,
		/// which is refused; a 2-character token gives 73, which is accepted.
		/// </summary>
		private bool AddAttributeToTextAttribute(TextBox AttributeTextBox, string Attribute, int listboxintvalue)
		{
			bool modified = false;

			if (AttributeTextBox.Text == null || AttributeTextBox.Text == System.String.Empty)
			{
				MarkItemsTextBoxSetup(AttributeTextBox, listboxintvalue);
			}

			if (AttributeTextBox.Text.Length + separator[0].Length + Attribute.Length <= 79)
			{
				// The separator goes only between tokens, so the first token of an empty string
				// has none in front of it.
				if (AttributeTextBox.Text != System.String.Empty)
				{
					AttributeTextBox.Text = AttributeTextBox.Text + separator[0] + Attribute;
				}
				else
				{
					AttributeTextBox.Text = Attribute;
				}
				CreateTextAttribute(AttributeTextBox, listboxintvalue);
				modified = true;
			}
			else
			{
                MessageBox.Show(cs.GetText("tooManyCharactersOnAttribute"));
			}

			return modified;
		}

		// listboxintValue 1 = Mark1Items, 2 = Mark2Items
		private void DeleteSpecificAttribute(TextBox AttributeTextBox, int cbIndex, int listboxintvalue)
		{
			if (AttributeTextBox.Text == null || AttributeTextBox.Text == "")
			{
				MarkItemsTextBoxSetup(AttributeTextBox, listboxintvalue);
			}

			if (AttributeTextBox.Text != System.String.Empty)
			{
				// Rebuilds the string from every token except the one at cbIndex. The tokens are
				// joined in their order with the separator.
				string[] Markitems = AttributeTextBox.Text.Split(separator, StringSplitOptions.RemoveEmptyEntries);
				string newAttribute = string.Empty;
				for (int i = 0; i < Markitems.Length; i++)
				{
					if (i != cbIndex)
					{
						if (newAttribute != "")
						{
							newAttribute = newAttribute + separator[0] + Markitems[i];
						}
						else
						{
							newAttribute = Markitems[i];
						}
					}
					else
					{
						// Removing a Length or Size token hides the format controls, which would
						// otherwise keep showing the deleted token's fields.
						string[] attType1and2 = Markitems[cbIndex].Split('.');

						if (Int32.TryParse(attType1and2[0], out int valueInt))
						{
                            if (valueInt == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Length) ||
                                valueInt == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Size))
							{
								SetFormatControlsVisible(listboxintvalue, false);
							}
						}
					}
				}
				// Saving the rebuilt string also updates the plugin attribute and the static copy.
				AttributeTextBox.Text = newAttribute;

				CreateTextAttribute(AttributeTextBox, listboxintvalue);
			}
	}

		/// <summary>
		/// Swaps two tokens in place and saves the string. When either index lies beyond the token
		/// count, nothing changes.
		/// </summary>
		private void SwapAttributes(TextBox AttributeTextBox, int findIndex, int replaceIndex, int listboxvalue)
		{
			if (AttributeTextBox.Text == null || AttributeTextBox.Text == "")
			{
				MarkItemsTextBoxSetup(AttributeTextBox, listboxvalue);
			}

			if (AttributeTextBox.Text != "")
			{
				string[] Markitems = AttributeTextBox.Text.Split(separator, StringSplitOptions.RemoveEmptyEntries);

				if (Markitems.Length > findIndex && Markitems.Length > replaceIndex)
				{
					// swap items on list
					string temp = Markitems[findIndex];
					Markitems[findIndex] = Markitems[replaceIndex];
					Markitems[replaceIndex] = temp;

					AttributeTextBox.Text = string.Join(separator[0], Markitems);
					CreateTextAttribute(AttributeTextBox, listboxvalue);
				}
			}
		}

		/// <summary>
		/// Replaces one format field of the Length or Size token at findIndex. textVariableValue 1,
		/// 2 and 3 select the length, decimals and rounding field. Example: with c standing for the
		/// Length code, "c.2.1.0" and decimals value 3 become "c.2.3.0". Tokens without exactly
		/// four dot-separated fields are left unchanged.
		/// </summary>
		private void ChangeAttributeVariable(TextBox AttributeTextBox, int findIndex, int listboxvalue, int variableValue, int textVariableValue)
		{
			string[] Markitems = AttributeTextBox.Text.Split(separator, StringSplitOptions.RemoveEmptyEntries);

			string[] attType1and2 = Markitems[findIndex].Split('.');

			int valueInt = 0;
			bool valueOnlyInteger = Int32.TryParse(attType1and2[0], out valueInt);

			if (valueOnlyInteger == true)
			{
                if (valueInt == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Length) ||
                    valueInt == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Size))
				{
					if (attType1and2.Length == 4)
					{
						attType1and2[textVariableValue] = variableValue.ToString();
						Markitems[findIndex] = string.Join(".", attType1and2);

						AttributeTextBox.Text = string.Join(separator[0], Markitems);
						CreateTextAttribute(AttributeTextBox, listboxvalue);
					}
				}
			}
		}

		/// <summary>
		/// Double-clicking only edits when a string exists and an item is selected. Only custom
		/// entries (Text, UDA, Template, Symbol) open an editor.
		/// </summary>
		private void fillPartsContentsListBox_DoubleClick(object sender, EventArgs e)
		{
			if (this.Mark1Attribute.Text != null && this.Mark1Attribute.Text.Length > 0)
			{
				if (fillPartsContentsListBox.SelectedIndex > -1)
				{
					ChangeCustomTextInAttribute(fillPartsContentsListBox, this.Mark1Attribute, fillPartsContentsListBox.SelectedIndex, 1);
				}
			}
		}

		private void markItemsListBox_DoubleClick(object sender, EventArgs e)
		{
			if (this.Mark2Attribute.Text != null && this.Mark2Attribute.Text.Length > 0)
			{
				if (markItemsListBox.SelectedIndex > -1)
				{
					ChangeCustomTextInAttribute(markItemsListBox, this.Mark2Attribute, markItemsListBox.SelectedIndex, 2);
				}
			}
		}

		/// <summary>
		/// Uses the static copy rather than the text box. Selecting an item shows or hides the
		/// format controls for it and loads its values into them.
		/// </summary>
		private void fillPartsContentsListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mark1Items != null && mark1Items.Length > 0)
			{
				if (fillPartsContentsListBox.SelectedIndex > -1)
				{
					showSelectedTextAttribute(mark1Items, fillPartsContentsListBox.SelectedIndex,
						this.comboBoxLength1,
						this.comboBoxDecimals1,
						this.comboBoxRounding1, 1);
				}
			}
		}

		private void markItemsListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mark2Items != null && mark2Items.Length > 0)
			{
				if (markItemsListBox.SelectedIndex > -1)
				{
					showSelectedTextAttribute(mark2Items, markItemsListBox.SelectedIndex,
						this.comboBoxLength3,
						this.comboBoxDecimals3,
						this.comboBoxRounding3, 2);
				}
			}
		}

		private void comboBoxLength1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Mark1Attribute.Text != null && this.Mark1Attribute.Text.Length > 0)
			{
				// Any change of the length combo writes field 1 of the token selected in the first
				// list. This includes changes that showSelectedTextAttribute makes itself.
				ChangeAttributeVariable(this.Mark1Attribute, fillPartsContentsListBox.SelectedIndex, 1, this.comboBoxLength1.SelectedIndex, 1);
			}
		}

		private void comboBoxDecimals1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Mark1Attribute.Text != null && this.Mark1Attribute.Text.Length > 0)
			{
				ChangeAttributeVariable(this.Mark1Attribute, fillPartsContentsListBox.SelectedIndex, 1, this.comboBoxDecimals1.SelectedIndex, 2);
			}
		}

		private void comboBoxRounding1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Mark1Attribute.Text != null && this.Mark1Attribute.Text.Length > 0)
			{
				ChangeAttributeVariable(this.Mark1Attribute, fillPartsContentsListBox.SelectedIndex, 1, this.comboBoxRounding1.SelectedIndex, 3);
			}
		}

		private void comboBoxLength3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Mark2Attribute.Text != null && this.Mark2Attribute.Text.Length > 0)
			{
				ChangeAttributeVariable(this.Mark2Attribute, markItemsListBox.SelectedIndex, 2, this.comboBoxLength3.SelectedIndex, 1);
			}
		}

		private void comboBoxDecimals3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Mark2Attribute.Text != null && this.Mark2Attribute.Text.Length > 0)
			{
				ChangeAttributeVariable(this.Mark2Attribute, markItemsListBox.SelectedIndex, 2, this.comboBoxDecimals3.SelectedIndex, 2);
			}
		}

		private void comboBoxRounding3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Mark2Attribute.Text != null && this.Mark2Attribute.Text.Length > 0)
			{
				ChangeAttributeVariable(this.Mark2Attribute, markItemsListBox.SelectedIndex, 2, this.comboBoxRounding3.SelectedIndex, 3);
			}
		}

		/// <summary>
		/// Parses the selected token. A Length or Size token with four fields loads its three
		/// values into the combo boxes; one without them resets all three to 0. Setting
		/// SelectedIndex fires the combo handlers, which write the same values back through
		/// ChangeAttributeVariable. Other tokens hide the format controls.
		/// </summary>
		private void showSelectedTextAttribute(string AttributeString, int selectedIndex, ComboBox lengthComboBox, ComboBox decimalsComboBox, ComboBox roundingComboBox, int listboxValue)
		{
			bool visible = false;

            // ]
			string[] Attributetokenarray = AttributeString.Split(separator, StringSplitOptions.RemoveEmptyEntries);
			int value = 0;
			int lengthIndex = 0;
			int decimalsIndex = 0;
			int roundingIndex = 0;

			// .
			string[] attributeCustomText = Attributetokenarray[selectedIndex].Split('.');

            if (Int32.TryParse(attributeCustomText[0], out value))
            {
                if (value == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Length) ||
                    value == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Size))
                {
                    if (attributeCustomText.Length == 4)
                    {
                        Int32.TryParse(attributeCustomText[1], out lengthIndex);
                        Int32.TryParse(attributeCustomText[2], out decimalsIndex);
                        Int32.TryParse(attributeCustomText[3], out roundingIndex);

                        lengthComboBox.SelectedIndex = lengthIndex;
                        decimalsComboBox.SelectedIndex = decimalsIndex;
                        roundingComboBox.SelectedIndex = roundingIndex;
                    }
                    else
                    {
                        lengthComboBox.SelectedIndex = 0;
                        decimalsComboBox.SelectedIndex = 0;
                        roundingComboBox.SelectedIndex = 0;
                    }

                    visible = true;
                }
            }

			SetFormatControlsVisible(listboxValue, visible);

			if (visible)
			{
				// After showing the format controls, the stored string for that list is normalized
				// again and written back into its text box.
				if (listboxValue == 1)
				{
					MarkItemsTextBoxSetup(Mark1Attribute, 1);
				}
				else if (listboxValue == 2)
				{
					MarkItemsTextBoxSetup(Mark2Attribute, 2);
				}
			}
		}

		/// <summary>
		/// Opens the editor for a custom token with its current text, which is taken from the
		/// fourth character on. On OK with non-empty text, it rebuilds the token as "code.text".
		/// The new string is saved only when it is at most 79 characters long; otherwise a message
		/// is shown and nothing changes.
		/// </summary>
		private void ChangeCustomTextInAttribute(ListBox ChangeableListBoxCustomText, TextBox AttributeTextBox, int cbIndex, int listboxintvalue)
		{

			string textAreaText = AttributeTextBox.Text;

			//split the textarea text
			string[] TextAreaTextArray;

			TextAreaTextArray = textAreaText.Split(separator, StringSplitOptions.RemoveEmptyEntries);

			string[] attType1and2 = TextAreaTextArray[cbIndex].Split('.');
			string attString = "";

			if (TextAreaTextArray[cbIndex].Length > 3)
			{
				attString = TextAreaTextArray[cbIndex].Substring(3);
			}

			int partCode = 0;
			bool valueOnlyInteger = Int32.TryParse(attType1and2[0], out partCode);

			if (valueOnlyInteger == true)
			{
				if (partCode == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Text) ||
					partCode == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.UDA) ||
					partCode == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Template))
				{
					UserDefinedDialog UserDefinedForm = new UserDefinedDialog(this, cs);
					UserDefinedForm.SetText(attString);

					if (partCode == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Text))
						UserDefinedForm.Text = cs.GetText("text");
					else if (partCode == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.UDA))
						UserDefinedForm.Text = cs.GetText("UserDefinedProperty");
					else if (partCode == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Template))
						UserDefinedForm.Text = cs.GetText("template");


					if (UserDefinedForm.ShowDialog(this) == DialogResult.OK)
					{
						if (UserDefinedForm.GetText() != "")
						{
                            TextAreaTextArray[cbIndex] = partCode.ToString() + "." + UserDefinedForm.GetText();
                            string stringPartMarkText = string.Join(separator[0], TextAreaTextArray);

							//check string length
							if (stringPartMarkText.Length <= 79)
							{

								// The list entry and the string are updated together, so they stay
								// aligned by index.
								ChangeableListBoxCustomText.Items[cbIndex] = UserDefinedForm.GetText();
								AttributeTextBox.Text = stringPartMarkText;

								CreateTextAttribute(AttributeTextBox, listboxintvalue);
							}
							else
							{
                                System.Windows.Forms.MessageBox.Show(cs.GetText("messagetooManyCharactersInPartMarkAttribute"));
							}
						}
					}
					UserDefinedForm.Dispose();
				}
			}

			// Symbol tokens use the separate symbol dialog but follow the same rules for the
			// length check and for saving.
			if (valueOnlyInteger == true && partCode == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Symbol))
			{
				SymbolDialog SymbolForm = new SymbolDialog(this, cs);
				SymbolForm.SetText(attString);


				if (SymbolForm.ShowDialog(this) == DialogResult.OK)
				{
					if (SymbolForm.GetText() != "")
					{
						//add custom text to attribute string
						TextAreaTextArray[cbIndex] = partCode.ToString() + "." + SymbolForm.GetText();
						string stringPartMarkText = string.Join(separator[0], TextAreaTextArray);

						//check string length
						if (stringPartMarkText.Length > 79)
						{
                            System.Windows.Forms.MessageBox.Show(cs.GetText("messagetooManyCharactersInPartMarkAttribute"));
						}
						else
						{

							ChangeableListBoxCustomText.Items[cbIndex] = SymbolForm.GetText();
							AttributeTextBox.Text = stringPartMarkText;

							CreateTextAttribute(AttributeTextBox, listboxintvalue);
						}
					}
				}
				SymbolForm.Dispose();
			}
		}

		private void LoadModelInput(object sender, EventArgs e)
		{
			// Uses the timer to wait until the objects are loaded first
			mytimer.Start();
		}

	    private void MyTimerTick(object sender, EventArgs e)
		{
		    // Stopping first makes each tick run once. Several Start calls that come before the
		    // tick collapse into that one tick.
		    mytimer.Stop();

		    // Reads the stored strings from the bound text boxes into the static copies.
		    // FillTextAttributes depends on those copies when a text box is empty.
		    mark1Items = GetAttributeValue<string>(Mark1Attribute);
		    mark2Items = GetAttributeValue<string>(Mark2Attribute);

		    FillTextAttributes(fillPartsContentsListBox, Mark1Attribute, 1);
		    FillTextAttributes(markItemsListBox, Mark2Attribute, 2);

		    // No item is selected after the rebuild, so both sets of format controls start hidden.
		    this.SetFormatControlsVisible(1, false);
            this.SetFormatControlsVisible(2, false);
        }

		/// <summary>
		/// Swaps the selected item with the one above it, first in the string and then in the list.
		/// It then moves the selection, which fires SelectedIndexChanged and refreshes the format
		/// controls for the moved item. Index 0 has nothing above it and is left alone.
		/// </summary>
		private void ChangeAttributeUp(ListBox attributeItemsListbox, TextBox Attributetextbox, int listintvalue)
		{
			if (attributeItemsListbox.SelectedIndex > 0)
			{
				SwapAttributes(Attributetextbox, attributeItemsListbox.SelectedIndex, attributeItemsListbox.SelectedIndex - 1, listintvalue);

				object temp = attributeItemsListbox.Items[attributeItemsListbox.SelectedIndex];
				attributeItemsListbox.Items[attributeItemsListbox.SelectedIndex] = attributeItemsListbox.Items[attributeItemsListbox.SelectedIndex - 1];
				attributeItemsListbox.Items[attributeItemsListbox.SelectedIndex - 1] = temp;
				attributeItemsListbox.Refresh();
				attributeItemsListbox.SelectedIndex--;
			}
		}

		private void MarkAttributeDown(ListBox attributeItemsListbox, TextBox Attributetextbox, int listintvalue)
		{
			// The last item has nothing below it and is left alone.
			if (attributeItemsListbox.SelectedIndex < attributeItemsListbox.Items.Count - 1)
			{
				SwapAttributes(Attributetextbox, attributeItemsListbox.SelectedIndex, attributeItemsListbox.SelectedIndex + 1, listintvalue);

				object temp = attributeItemsListbox.Items[attributeItemsListbox.SelectedIndex];
				attributeItemsListbox.Items[attributeItemsListbox.SelectedIndex] = attributeItemsListbox.Items[attributeItemsListbox.SelectedIndex + 1];
				attributeItemsListbox.Items[attributeItemsListbox.SelectedIndex + 1] = temp;
				attributeItemsListbox.Refresh();
				attributeItemsListbox.SelectedIndex++;
			}
		}

        /// <summary>
        /// Starting the timer again after the form is shown means the lists are rebuilt once the
        /// window is visible.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.mytimer.Start();
        }

        /// <summary>
        /// Loading a saved attribute set changes the bound text boxes, so the lists are rebuilt
        /// from the new strings.
        /// </summary>
        private void saveLoad_AttributesLoaded(object sender, EventArgs e)
        {
            this.mytimer.Start();
        }

        /// <summary>
        /// Appends the format suffix to each bare Length or Size code, leaving every other token as
        /// it was. Joining drops empty tokens, so "]5]" becomes "5", and an empty input returns an
        /// empty string.
        /// </summary>
        private string SetMark1AndMark2ItemsText(string markItems)
        {
            string[] valueMarkItemsArray = markItems.Split(separator, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < valueMarkItemsArray.Length; i++)
            {
                bool valueMarkIntegerExists = Int32.TryParse(valueMarkItemsArray[i], out int value1);

                if (valueMarkIntegerExists == true)
                {
                    if (value1 == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Length) ||
                        value1 == Drawings.GetPartCodeValue(DrawingPartMark.AttributePartTypes.Size))
                    {
                        valueMarkItemsArray[i] += AttributePartTypeEnd;
                    }
                }
            }

            return string.Join(separator[0], valueMarkItemsArray);
        }

		/// <summary>
		/// Single save point for both mark strings. It writes the text as the plugin attribute
		/// value and mirrors it into the matching static field: 1 for mark1Items, 2 for mark2Items.
		/// </summary>
		private void CreateTextAttribute(TextBox overWriteTextbox, int overWriteAttr)
		{
			SetAttributeValue(overWriteTextbox, overWriteTextbox.Text);
			switch (overWriteAttr)
			{
				case 1:
					mark1Items = overWriteTextbox.Text;
					break;
				case 2:
					mark2Items = overWriteTextbox.Text;
					break;
			}
		}

		private void markTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Indices 0 and 2 enable only the first offset box, 1 disables both, and 3 enables
			// both.
			switch (this.markTypeComboBox.SelectedIndex)
			{
				case 0:
					textBoxOffset1.Enabled = true;
					textBoxOffset2.Enabled = false;
					break;
				case 1:
					textBoxOffset1.Enabled = false;
					textBoxOffset2.Enabled = false;
					break;
				case 2:
					textBoxOffset1.Enabled = true;
					textBoxOffset2.Enabled = false;
					break;
				case 3:
					textBoxOffset1.Enabled = true;
					textBoxOffset2.Enabled = true;
					break;
			}
		}

		private void addCustomAttributeButton_Click(object sender, EventArgs e)
		{
			// Uses the selected part type index as the part code passed to FillMarkAttributes.
			if (partTypesListBox1.Items.Count > 0 && partTypesListBox1.SelectedItems.Count > 0)
			{
				FillMarkAttributes(fillPartsContentsListBox, this.Mark1Attribute, partTypesListBox1.SelectedIndex, 1);
			}
		}

		private void deleteCustomAttributeButton_Click(object sender, EventArgs e)
		{
			DeleteSelectedMarkAttribute(fillPartsContentsListBox, Mark1Attribute, 1);
		}

		private void addCustomAttributeButton2_Click(object sender, EventArgs e)
		{
			// Unlike the mark 1 button, this one checks only that some part type is selected.
			if (partTypesListBox2.SelectedIndex > -1)
			{
				FillMarkAttributes(markItemsListBox, Mark2Attribute, partTypesListBox2.SelectedIndex, 2);
			}
		}

		private void deleteCustomAttributeButton2_Click(object sender, EventArgs e)
		{
			DeleteSelectedMarkAttribute(markItemsListBox, Mark2Attribute, 2);
		}

		#endregion
	}
}
