using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CS_Parts_marking_Net_m049;
using cs_net_lib;
using Tekla.Structures.Dialog.UIControls;
using Xunit;

public class FormTests
{
    /// <summary>
    /// The dialog as the host opens it in an open model, once its first refill has run.
    /// </summary>
    private static CSPartsmarkingNetm049Form Show(Action beforeCreated = null, Action<CSPartsmarkingNetm049Form> beforeShown = null)
    {
        // The model is opened first so that beforeCreated can write files under Host.ModelFolder
        // before the form exists.
        Host.Open();
        if (beforeCreated != null)
        {
            beforeCreated();
        }
        CSPartsmarkingNetm049Form form = new CSPartsmarkingNetm049Form();
        if (beforeShown != null)
        {
            beforeShown(form);
        }
        form.Show();
        Timer refill = Host.Field<Timer>(form, "mytimer");
        // The first wait is for the timer to start; waiting only for it to be off could return at
        // once, before the refill began. Each wait quietly ends after five seconds, so a hung
        // refill shows up as a failed assertion later.
        Pump(() => refill.Enabled);
        Pump(() => !refill.Enabled);
        return form;
    }

    private static void Pump(Func<bool> done)
    {
        // The loop body always runs at least once. It stops when done is true or 5000 ms have
        // passed, and it raises no error on timeout.
        Stopwatch watch = Stopwatch.StartNew();
        do
        {
            Application.DoEvents();
        }
        while (!done() && watch.ElapsedMilliseconds < 5000);
    }

    private static T Control<T>(Form form, string name) where T : Control
    {
        return Host.Field<T>(form, name);
    }

    private static string[] Items(ListBox listBox)
    {
        // Items are compared by their ToString, which is the text the list box shows.
        return listBox.Items.Cast<object>().Select(item => item.ToString()).ToArray();
    }

    /// <summary>
    /// Answers the next text dialog the form opens with the text and OK.
    /// </summary>
    private static void Answer(string text)
    {
        // The timer ticks on the UI thread every 50 ms. The modal dialog runs its own message
        // loop, so Tick still fires while the click that opened the dialog is waiting. Disposing
        // the timer at the first visible dialog answers exactly one dialog.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            UserDefinedDialog dialog = Application.OpenForms.OfType<UserDefinedDialog>().FirstOrDefault(open => open.Visible);
            if (dialog != null)
            {
                timer.Dispose();
                dialog.SetText(text);
                dialog.DialogResult = DialogResult.OK;
            }
        };
        timer.Start();
    }

    private static void Click(Form form, string button)
    {
        Control<Button>(form, button).PerformClick();
    }

    private static void Click(OkApplyModifyGetOnOffCancel buttons, string text)
    {
        // The buttons sit inside the control's first child. Single throws unless exactly one of
        // them has this text.
        buttons.Controls[0].Controls.Cast<Button>().Single(button => button.Text == text).PerformClick();
    }

    [Fact]
    public void Dialog_OpensWithItsPartTypeTextAttributeAndColourListsFilled()
    {
        // A unique firm folder holds b.sbl and c.sbl, and the model folder holds a.sbl and b.sbl.
        // The expected three files show that b.sbl appears only once.
        string firm = Path.Combine(Path.GetTempPath(), "partsmarking-firm-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(firm, "Drawings", "Parts markings"));
        File.WriteAllText(Path.Combine(firm, "Drawings", "Parts markings", "b.sbl"), "");
        File.WriteAllText(Path.Combine(firm, "Drawings", "Parts markings", "c.sbl"), "");
        Environment.SetEnvironmentVariable("XS_FIRM", firm);
        CSPartsmarkingNetm049Form form;
        try
        {
            form = Show(() =>
            {
                Directory.CreateDirectory(Path.Combine(Host.ModelFolder, "Drawings", "Parts markings"));
                File.WriteAllText(Path.Combine(Host.ModelFolder, "Drawings", "Parts markings", "a.sbl"), "");
                File.WriteAllText(Path.Combine(Host.ModelFolder, "Drawings", "Parts markings", "b.sbl"), "");
            });
        }
        finally
        {
            // The variable is cleared in finally, even if Show throws, so later tests do not see
            // this folder.
            Environment.SetEnvironmentVariable("XS_FIRM", null);
        }
        using (form)
        {
            Assert.Equal(3, Control<TabControl>(form, "tabControl").TabCount);
            string[] partTypes = Items(Control<ListBox>(form, "partTypesListBox1"));
            Assert.Equal(15, partTypes.Length);
            Assert.Equal(new[] { "Part position", "Text", "New line" }, new[] { partTypes[0], partTypes[12], partTypes[14] });
            Assert.Equal(partTypes, Items(Control<ListBox>(form, "partTypesListBox2")));
            foreach (string name in new[] { "comboBoxCustomSymbol1", "comboBoxCustomSymbol2", "comboBoxCustomSymbol3", "comboBoxFormat2" })
            {
                ComboBox textAttributes = Control<ComboBox>(form, name);
                // Only the set of files is checked in sorted order; the position of c.sbl is
                // checked on its own, and a.sbl and b.sbl may come in either order.
                Assert.Equal(new[] { "a.sbl", "b.sbl", "c.sbl" }, textAttributes.Items.Cast<string>().OrderBy(file => file));
                Assert.Equal("c.sbl", textAttributes.Items[2]);
                Assert.Equal(0, textAttributes.SelectedIndex);
            }
            ComboBox colours = Control<ComboBox>(form, "comboBoxLineColour");
            Assert.Equal(Constants.m_SymbolColorComboboxColorNames, colours.Items.Cast<string>());
            Assert.Equal(4, colours.SelectedIndex);
        }
    }

    [Fact]
    public void MarkContents_AddDeleteUpDownAndReEditChangeTheListAndTheMarkStringTogether()
    {
        using (CSPartsmarkingNetm049Form form = Show())
        {
            Control<TabControl>(form, "tabControl").SelectedIndex = 1;
            ListBox partTypes = Control<ListBox>(form, "partTypesListBox1");
            ListBox items = Control<ListBox>(form, "fillPartsContentsListBox");
            TextBox mark = Control<TextBox>(form, "Mark1Attribute");
            Action<int> add = code =>
            {
                partTypes.SelectedIndex = code;
                Click(form, "addAttributeButton1");
            };

            add(2);
            // This is armed before add(12) because index 12 is "Text", which opens the text
            // dialog. The answer SITE is then stored as 12.SITE.
            Answer("SITE");
            add(12);
            add(4);
            // The codes are list indices joined by ']': Profile is 2, then 12.SITE, then Name is
            // 4. The list shows the text itself instead of "Text".
            Assert.Equal("2]12.SITE]4", mark.Text);
            Assert.Equal(new[] { "Profile", "SITE", "Name" }, Items(items));

            items.SelectedIndex = 1;
            Answer("YARD");
            // A double-click on the text item reopens the dialog, and its answer replaces SITE in
            // place without moving the item.
            Host.Raise(items, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("2]12.YARD]4", mark.Text);

            items.SelectedIndex = 2;
            // Up swaps items 2 and 1 in both the list and the string, and the selection follows
            // the moved item to index 1.
            Click(form, "upAttributeButton1");
            Assert.Equal("2]4]12.YARD", mark.Text);
            Assert.Equal(new[] { "Profile", "Name", "YARD" }, Items(items));
            Assert.Equal(1, items.SelectedIndex);

            items.SelectedIndex = 0;
            // Down on index 0 swaps the first two codes, giving "4]2]12.YARD".
            Click(form, "downAttributeButton1");
            Assert.Equal("4]2]12.YARD", mark.Text);
            Assert.Equal(new[] { "Name", "Profile", "YARD" }, Items(items));

            items.SelectedIndex = 1;
            // Deleting index 1 removes Profile, which is code 2, from both the list and the mark
            // string.
            Click(form, "deleteAttributeButton1");
            Assert.Equal("4]12.YARD", mark.Text);
            Assert.Equal(new[] { "Name", "YARD" }, Items(items));
            // The static mark1Items holds the same string as the bound text box.
            Assert.Equal(mark.Text, CSPartsmarkingNetm049Form.mark1Items);
        }
    }

    [Fact]
    public void MarkTypeEnablesTheOffsetsAndLineColourAndTypeReachTheMarking()
    {
        using (CSPartsmarkingNetm049Form form = Show())
        {
            ImageListComboBox markType = Control<ImageListComboBox>(form, "markTypeComboBox");
            TextBox offset1 = Control<TextBox>(form, "textBoxOffset1");
            TextBox offset2 = Control<TextBox>(form, "textBoxOffset2");
            // The type number is part of both strings, so a failure names the type. Offset 1 is
            // enabled for every type but 1, and offset 2 only for type 3.
            foreach (int type in new[] { 1, 3, 2, 0 })
            {
                markType.SelectedIndex = type;
                Assert.Equal(type + ": " + (type != 1) + " " + (type == 3), type + ": " + offset1.Enabled + " " + offset2.Enabled);
            }

            Control<ComboBox>(form, "comboBoxLineColour").SelectedIndex = 2;
            Control<ImageListComboBox>(form, "comboBoxLineStyle").SelectedIndex = 5;
            // The selected indices reach the marking fields unchanged.
            Assert.Equal(2, form.marking.lineColor);
            Assert.Equal(5, form.marking.lineType);
        }
    }

    [Fact]
    public void Buttons_ReachTheHostAndOkAndCancelClose()
    {
        // Each closing button gets a fresh form, since closing disposes it.
        foreach (string close in new[] { "OK", "Cancel" })
        {
            using (CSPartsmarkingNetm049Form form = Show())
            {
                OkApplyModifyGetOnOffCancel buttons = Control<OkApplyModifyGetOnOffCancel>(form, "okApplyModifyGetOnOffCancel");
                TextBox offset = Control<TextBox>(form, "textBoxOffset1");
                offset.Text = "10";
                // Apply stores 10, and Get then brings back 10 over the 20 typed in. Modify and
                // the next Get repeat this with 30.
                Click(buttons, "Apply");
                offset.Text = "20";
                Click(buttons, "Get");
                Assert.Equal("10", offset.Text);
                offset.Text = "30";
                Click(buttons, "Modify");
                offset.Text = "40";
                Click(buttons, "Get");
                Assert.Equal("30", offset.Text);
                Click(buttons, "On/Off");
                Assert.False(Control<CheckBox>(form, "checkBoxOffset1").Checked);

                Click(buttons, close);
                Assert.True(form.IsDisposed);
            }
        }
    }

    [Fact]
    public void Refill_RebuildsBothItemListsFromTheBoundMarkStrings()
    {
        using (CSPartsmarkingNetm049Form form = Show(beforeShown: loaded =>
        {
            // The values are set before the form is shown, so the first refill builds both lists
            // from them. "0]12.SITE]14" gives Part position, SITE and New line, and "2" gives
            // Profile.
            loaded.SetAttributeValue(Control<TextBox>(loaded, "Mark1Attribute"), "0]12.SITE]14");
            loaded.SetAttributeValue(Control<TextBox>(loaded, "Mark2Attribute"), "2");
        }))
        {
            Assert.Equal(new[] { "Part position", "SITE", "New line" }, Items(Control<ListBox>(form, "fillPartsContentsListBox")));
            Assert.Equal(new[] { "Profile" }, Items(Control<ListBox>(form, "markItemsListBox")));
            Assert.Equal("2", CSPartsmarkingNetm049Form.mark2Items);
        }
    }
}
