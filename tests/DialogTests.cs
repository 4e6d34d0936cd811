/*
 * Drives the settings window's dialogs by clicking their controls, reached by field name, and
 * checks what Apply or a dialog's own OK writes to the settings file. Each dialog's answer is set
 * up with AnswerDialog before the click that opens it, and each test starts from settings saved
 * with no changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Serialization;
using Xunit;
using static TestSupport;

public class DialogTests
{
    [Fact]
    public void ChoosingCustomKeepsTheSpanOfOkAndNotTheSpanOfCancel()
    {
        SaveSettings(c => { });
        using (WallpaperForm form = CreateForm())
        {
            AnswerDialog<CustomResolutionForm>(dialog =>
            {
                // One day, two hours, three minutes and four seconds make 93784 seconds, the span
                // OK is expected to keep.
                Field<NumericUpDown>(dialog, "daysInput").Value = 1;
                Field<NumericUpDown>(dialog, "hoursInput").Value = 2;
                Field<NumericUpDown>(dialog, "minutesInput").Value = 3;
                Field<NumericUpDown>(dialog, "secondsInput").Value = 4;
                Field<Button>(dialog, "okButton").PerformClick();
            });
            Field<RadioButton>(form, "customRadioButton").PerformClick();
            AnswerDialog<CustomResolutionForm>(dialog =>
            {
                // Cancel after setting nine days must leave the 93784 seconds chosen before.
                Field<NumericUpDown>(dialog, "daysInput").Value = 9;
                Field<Button>(dialog, "cancelButton").PerformClick();
            });
            Field<RadioButton>(form, "customRadioButton").PerformClick();
            // Apply is what writes the choice to the settings file read below.
            Field<Button>(form, "applyButton").PerformClick();
        }
        Configuration saved = Configuration.Load();
        Assert.Equal(UpdateInterval.Custom, saved.Interval);
        Assert.Equal(new TimeSpan(1, 2, 3, 4), TimeSpan.FromSeconds(saved.CustomInterval));
    }

    [Fact]
    public void TheMinimalResolutionComesFromTheListOrFromTheScreen()
    {
        SaveSettings(c => { });
        using (WallpaperForm form = CreateForm())
        {
            AnswerDialog<ResolutionForm>(dialog =>
            {
                // With the screen box cleared the size comes from the list, and entry 2 is
                // expected to give 1280 by 800.
                Field<CheckBox>(dialog, "checkBox").Checked = false;
                Field<ComboBox>(dialog, "comboBox").SelectedIndex = 2;
                dialog.Close();
            });
            Field<Button>(form, "resolutionButton").PerformClick();
            // Ticking this box is what makes the saved MinimalResolution true alongside the chosen
            // size.
            Field<CheckBox>(form, "minimalResolutionCheckBox").Checked = true;
            Field<Button>(form, "applyButton").PerformClick();
            Configuration saved = Configuration.Load();
            Assert.True(saved.MinimalResolution);
            Assert.Equal(new Size(1280, 800), new Size(saved.MinimalWidth, saved.MinimalHeight));

            // These start at values the dialog must overwrite, so the asserts show it reopened
            // with the list choice still selected.
            bool screenChecked = true;
            int selected = -1;
            AnswerDialog<ResolutionForm>(dialog =>
            {
                screenChecked = Field<CheckBox>(dialog, "checkBox").Checked;
                selected = Field<ComboBox>(dialog, "comboBox").SelectedIndex;
                // Ticking the screen box now makes the size follow the primary monitor instead of
                // the list.
                Field<CheckBox>(dialog, "checkBox").Checked = true;
                dialog.Close();
            });
            Field<Button>(form, "resolutionButton").PerformClick();
            Field<Button>(form, "applyButton").PerformClick();
            Assert.False(screenChecked);
            Assert.Equal(2, selected);
            saved = Configuration.Load();
            Assert.Equal(SystemInformation.PrimaryMonitorSize, new Size(saved.MinimalWidth, saved.MinimalHeight));
        }
    }

    [Fact]
    public void TheIgnoreListEditorRemovesEntriesAndOnlyOkKeepsTheChange()
    {
        SaveSettings(c => c.IgnoreFilesList.AddRange(new[] {"a", "b", "c"}));
        using (WallpaperForm form = CreateForm())
        {
            // Starts true so the assert proves OK was disabled before any edit.
            bool okAtStart = true;
            AnswerDialog<ListEditorForm>(dialog =>
            {
                okAtStart = Field<Button>(dialog, "okButton").Enabled;
                // Removing entry 1 drops b, and the editor's OK saves the shorter list without
                // pressing Apply.
                Field<ListBox>(dialog, "listBox").SelectedIndex = 1;
                Field<Button>(dialog, "removeButton").PerformClick();
                Field<Button>(dialog, "okButton").PerformClick();
            });
            Field<Button>(form, "ignoreListButton").PerformClick();
            Assert.False(okAtStart);
            Assert.Equal(new[] {"a", "c"}, Configuration.Load().IgnoreFilesList);

            AnswerDialog<ListEditorForm>(dialog =>
            {
                // This removal from the context menu is undone by Cancel, both on disk and in the
                // window's own configuration.
                Field<ToolStripMenuItem>(dialog, "removeMenuItem").PerformClick();
                Field<Button>(dialog, "cancelButton").PerformClick();
            });
            Field<Button>(form, "ignoreListButton").PerformClick();
            Assert.Equal(new[] {"a", "c"}, Configuration.Load().IgnoreFilesList);
            Assert.Equal(new[] {"a", "c"}, Field<Configuration>(form, "configuration").IgnoreFilesList);
        }
    }
}
