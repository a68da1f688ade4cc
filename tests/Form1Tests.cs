/*
 * Drives Form1 through the TestHelpers calls: each test stores a set of settings with Store, opens
 * the form with Open, reads or changes its controls by name with Get and Call, and closes it in a
 * finally block so that a failed assertion still shuts the form. The tests cover stored values
 * reaching the controls, the mode switch by file extension and by menu, the colour box, and
 * closing after edits, where a second Open checks that what SaveChanges wrote is read back.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static MediaZoneEventDisplayConfigUtility.Tests.TestHelpers;

namespace MediaZoneEventDisplayConfigUtility.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void StartShowsTheStoredSettingsWithTooltipsAndThePreviewAtTheRightEdge()
        {
            // Numbers are stored as ints, and ShowRoomNames and the enum options as strings
            // holding their names; Height is left out on purpose.
            Store(new Dictionary<string, object>
            {
                { "Interval", 30 }, { "MeetingsPath", "/share/meetings" }, { "Width", 640 }, { "FontFamily", FontName },
                { "FontColor", "#102030" }, { "ShowRoomNames", "False" }, { "HeaderOption", "RoomName" },
                { "DisplayOption", "CSV" }, { "AlignmentOption", "Right" }
            });
            Form1 form = Open();
            try
            {
                Assert.Equal(30, Get<NumericUpDown>(form, "intervalUpDown").Value);
                Assert.Equal("/share/meetings", Get<TextBox>(form, "meetingsPathTextBox").Text);
                Assert.Equal(640, Get<NumericUpDown>(form, "widthUpDown").Value);
                // Height was not stored, so 700 is the value the form starts with.
                Assert.Equal(700, Get<NumericUpDown>(form, "heightUpDown").Value);
                Assert.Equal(FontName, Get<ComboBox>(form, "fontComboBox").SelectedValue);
                Assert.Equal("#102030", Get<TextBox>(form, "fontColorTextBox").Text);
                Assert.False(Get<CheckBox>(form, "roomNameCheckBox").Checked);
                // HeaderOption and AlignmentOption come back as the radio button named after the
                // stored member, and DisplayOption as the ticked menu item.
                Assert.True(Get<RadioButton>(form, "headerOptionRoomName").Checked);
                Assert.True(Get<RadioButton>(form, "rightRadioButton").Checked);
                Assert.True(Get<ToolStripMenuItem>(form, "csvToolStripMenuItem").Checked);
                // Only the start of the tooltip text is pinned, so the rest of its wording can
                // change without breaking the test.
                Assert.StartsWith("Time between page updates", Get<ToolTip>(form, "toolTip").GetToolTip(Get<NumericUpDown>(form, "intervalUpDown")));
                Assert.True(Preview(form).Visible);
                // The preview opens beside the form: its left edge at the form's right edge, and
                // its top level with the form's top.
                Assert.Equal(new Point(form.Location.X + form.Width, form.Location.Y), Preview(form).Location);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void StartKeepsTheDesignerValuesWhenAStoredValueHasTheWrongType()
        {
            // Interval is stored as the string "30", not as an int.
            Store(new Dictionary<string, object> { { "Interval", "30" }, { "Width", 640 } });
            Form1 form = Open();
            try
            {
                Assert.Equal(15, Get<NumericUpDown>(form, "intervalUpDown").Value);
                // Width is stored as a proper int yet still shows 1200, and the toolTip field is
                // null: the test expects one badly typed value to leave these untouched as well.
                Assert.Equal(1200, Get<NumericUpDown>(form, "widthUpDown").Value);
                Assert.Null(Get<ToolTip>(form, "toolTip"));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void AMeetingsPathEndingInCsvOrXmlSwitchesTheMode()
        {
            Store(new Dictionary<string, object>());
            Form1 form = Open();
            try
            {
                TextBox meetingsPath = Get<TextBox>(form, "meetingsPathTextBox");
                ToolStripMenuItem csv = Get<ToolStripMenuItem>(form, "csvToolStripMenuItem");
                // The extension check ignores case, so .Csv ticks CSV.
                meetingsPath.Text = "/share/meetings.Csv";
                Assert.True(csv.Checked);
                // An extension that is neither csv nor xml leaves the mode as it was, here still
                // CSV.
                meetingsPath.Text = "/share/meetings.txt";
                Assert.True(csv.Checked);
                meetingsPath.Text = "/share/meetings.xml";
                Assert.False(csv.Checked);
                Assert.True(Get<ToolStripMenuItem>(form, "xmlToolStripMenuItem").Checked);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void APickedColourShowsAsHexFilledWithContrastingText()
        {
            Store(new Dictionary<string, object>());
            Form1 form = Open();
            try
            {
                TextBox fontColor = Get<TextBox>(form, "fontColorTextBox");
                // ConfigColorControl takes the colour from the given dialog: 255, 204, 153 is
                // written as the upper-case hex #FFCC99 and also fills the box.
                Call(form, "ConfigColorControl", fontColor, new ColorDialog { Color = Color.FromArgb(255, 204, 153) });
                Assert.Equal("#FFCC99", fontColor.Text);
                Assert.Equal(Color.FromArgb(255, 204, 153), fontColor.BackColor);
                // This light colour gets black text, while the dark 0, 0, 128 below gets white, so
                // the hex stays readable on either.
                Assert.Equal(Color.Black, fontColor.ForeColor);
                Call(form, "ConfigColorControl", fontColor, new ColorDialog { Color = Color.FromArgb(0, 0, 128) });
                Assert.Equal("#000080", fontColor.Text);
                Assert.Equal(Color.White, fontColor.ForeColor);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void TheModeMenuTicksOneModeAndShowsItsOptions()
        {
            Store(new Dictionary<string, object>());
            Form1 form = Open();
            try
            {
                // PerformClick runs the menu item's click handler in the same way a user's click
                // would.
                Get<ToolStripMenuItem>(form, "csvToolStripMenuItem").PerformClick();
                Assert.True(Get<ToolStripMenuItem>(form, "csvToolStripMenuItem").Checked);
                Assert.False(Get<ToolStripMenuItem>(form, "xmlToolStripMenuItem").Checked);
                // The option groups follow what EventImageGenerator reads: alignment applies only
                // to CSV, while the header option and room names apply only to XML, so each mode
                // hides the other mode's controls.
                Assert.True(Get<GroupBox>(form, "csvOptionsGroup").Visible);
                Assert.False(Get<GroupBox>(form, "headerOptionsGroup").Visible);
                Assert.False(Get<CheckBox>(form, "roomNameCheckBox").Visible);

                Get<ToolStripMenuItem>(form, "xmlToolStripMenuItem").PerformClick();
                Assert.False(Get<ToolStripMenuItem>(form, "csvToolStripMenuItem").Checked);
                Assert.False(Get<GroupBox>(form, "csvOptionsGroup").Visible);
                Assert.True(Get<GroupBox>(form, "headerOptionsGroup").Visible);
                Assert.True(Get<CheckBox>(form, "roomNameCheckBox").Visible);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void SavedSettingsAreLoadedByTheNextStartWhichClosesAtOnceWithNoChange()
        {
            Store(new Dictionary<string, object> { { "FontFamily", FontName } });
            Form1 form = Open();
            try
            {
                // With nothing edited since opening, validateChanges returns true; after the edits
                // below it returns false.
                Assert.True((bool)Call(form, "validateChanges"));
                Get<NumericUpDown>(form, "intervalUpDown").Value = 45;
                Get<TextBox>(form, "meetingsPathTextBox").Text = "/share/meetings";
                Get<RadioButton>(form, "headerOptionGroupName").Checked = true;
                Get<RadioButton>(form, "centerRadioButton").Checked = true;
                Get<CheckBox>(form, "roomNameCheckBox").Checked = false;
                Get<ToolStripMenuItem>(form, "csvToolStripMenuItem").PerformClick();
                Assert.False((bool)Call(form, "validateChanges"));

                // A failed write keeps the form open with the edits.
                Registry.LocalMachine.DeleteSubKeyTree(ServiceKey);
                // Two answers are queued, Yes and then OK, and the queue must be empty after the
                // close, so the close asked for both of them.
                Queue<string> answers = Answer("Yes", "OK");
                form.Close();
                Assert.Empty(answers);
                // The form stays open and keeps the edited interval of 45.
                Assert.False(form.IsDisposed);
                Assert.Equal(45, Get<NumericUpDown>(form, "intervalUpDown").Value);

                // The settings key is written again, so that this SaveChanges succeeds and returns
                // true.
                Store(new Dictionary<string, object>());
                Assert.True((bool)Call(form, "SaveChanges"));
            }
            finally
            {
                Close(form);
            }

            // A second Open reads back what SaveChanges stored, down to the CSV mode ticked
            // through the menu.
            form = Open();
            try
            {
                Assert.Equal(45, Get<NumericUpDown>(form, "intervalUpDown").Value);
                Assert.Equal("/share/meetings", Get<TextBox>(form, "meetingsPathTextBox").Text);
                Assert.Equal(FontName, Get<ComboBox>(form, "fontComboBox").SelectedValue);
                Assert.True(Get<RadioButton>(form, "headerOptionGroupName").Checked);
                Assert.True(Get<RadioButton>(form, "centerRadioButton").Checked);
                Assert.False(Get<CheckBox>(form, "roomNameCheckBox").Checked);
                Assert.True(Get<ToolStripMenuItem>(form, "csvToolStripMenuItem").Checked);

                // Nothing has changed since this Open, so Close disposes of the form at once and
                // hides the preview with it.
                form.Close();
                Assert.True(form.IsDisposed);
                Assert.False(Preview(form).Visible);
            }
            finally
            {
                Close(form);
            }
        }
    }
}
