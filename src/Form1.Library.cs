/*
 * Loads the event display service's saved settings from a registry key into the form's controls
 * and into matching snapshot fields. It also reads the checked radio buttons and menu items back
 * as HeaderOption, DisplayOption and AlignmentOption values, lists the installed font families and
 * attaches tooltips. SetDefaultValues gives each control and its underscore field the same value,
 * so validateChanges can later tell whether anything was edited. The Get...Option results are what
 * SaveChanges writes and what setPreview passes on. Form1_Load calls SetDefaultValues before
 * InitializeTooltips.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Security;
using System.IO;
using System.IO.Pipes;
using System.Security.Principal;
using System.Security.Permissions;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Drawing.Text;
using MediaZoneEventDisplayService;

namespace MediaZoneEventDisplayConfigUtility
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns defaultValue when the key is null (the service key does not exist) or when the
        /// value name is absent. Otherwise the object comes back as the registry stored it, so
        /// callers must cast it: a DWORD comes back as int and a string value as string.
        /// </summary>
        public object FromRegistryOrDefault(RegistryKey key, string id, object defaultValue)
        {
            if (key == null)
            {
                return defaultValue;
            }
            object o = key.GetValue(id);
            if (o != null)
            {
                return o;
            }
            return defaultValue;

        }

        /// <summary>
        /// Copies the name of every installed font family into a new list. The names are plain
        /// strings, so the list stays usable after the collection is disposed at the end of the
        /// using block.
        /// </summary>
        public List<string> EnumerateFonts()
        {
            using (InstalledFontCollection installedFonts = new InstalledFontCollection())
            {
                return installedFonts.Families.Select(x => x.Name).ToList();
            }
        }

        /// <summary>
        /// Tests the header buttons in the order None, GroupName, RoomName. If none of them is
        /// checked, the result falls back to None.
        /// </summary>
        public HeaderOption GetHeaderOption()
        {
            if (headerOptionNone.Checked)
            {
                return HeaderOption.None;
            }
            else if (headerOptionGroupName.Checked)
            {
                return HeaderOption.GroupName;
            }
            else if (headerOptionRoomName.Checked)
            {
                return HeaderOption.RoomName;
            }
            return HeaderOption.None;
        }

        /// <summary>
        /// MarkMode keeps exactly one Mode item checked; XML is the fallback if neither is.
        /// </summary>
        public DisplayOption GetDisplayOption()
        {
            if (xmlToolStripMenuItem.Checked)
            {
                return DisplayOption.XML;
            }
            else if (csvToolStripMenuItem.Checked)
            {
                return DisplayOption.CSV;
            }

            return DisplayOption.XML;
        }

        /// <summary>
        /// Follows the same pattern for the alignment buttons, with Left as the fallback.
        /// </summary>
        public AlignmentOption GetAlignmentOption()
        {
            if (leftRadioButton.Checked)
            {
                return AlignmentOption.Left;
            }
            else if (centerRadioButton.Checked)
            {
                return AlignmentOption.Center;
            }
            else if (rightRadioButton.Checked)
            {
                return AlignmentOption.Right;
            }

            return AlignmentOption.Left;
        }

        /// <summary>
        /// Setting each control raises its change handler, so every line here also restarts the
        /// preview delay timer. A value that fails its cast, or that falls outside a NumericUpDown
        /// range, throws at that point. Form1_Load catches the exception, so every control after
        /// that line keeps its designer value.
        /// </summary>
        public void SetDefaultValues(RegistryKey key)
        {

            // The cast needs a DWORD value. The up-down accepts only 15 to 86400, so a stored 10
            // throws here.
            intervalUpDown.Value = (_interval = (int)FromRegistryOrDefault(key, "Interval", 15));
            // Assigning the text raises TextChanged, which runs autoDetectMode. The stored
            // DisplayOption is applied later by SwitchMode and wins over that guess.
            meetingsPathTextBox.Text = _meetingsPath = (string)FromRegistryOrDefault(key, "MeetingsPath", "C:\\");
            openMeetingsDlg.InitialDirectory = Path.GetDirectoryName(meetingsPathTextBox.Text);
            filenameTextBox.Text = _filename = (string)FromRegistryOrDefault(key, "Filename", "C:\\MX5Player\\Media\\AdAstra_EVENTS.BMP");
            openFileDlg.InitialDirectory = Path.GetDirectoryName(filenameTextBox.Text);
            widthUpDown.Value = (_width = (int)FromRegistryOrDefault(key, "Width", 1200));
            heightUpDown.Value = (_height = (int)FromRegistryOrDefault(key, "Height", 700));
            domainTextBox.Text = _domain = (string)FromRegistryOrDefault(key, "Domain", "");
            usernameTextBox.Text = _username = (string)FromRegistryOrDefault(key, "Username", "");
            passwordTextBox.Text = _password = (string)FromRegistryOrDefault(key, "Password", "");
            string fontFamily = _fontFamily = (string)FromRegistryOrDefault(key, "FontFamily", "Arial");
            fontSizeUpDown.Value = (_fontSize = (int)FromRegistryOrDefault(key, "FontSize", 16));
            fontColorTextBox.Text = _fontColor = (string)FromRegistryOrDefault(key, "FontColor", "#000000");
            headerColorTextBox.Text = _headerColor = (string)FromRegistryOrDefault(key, "HeaderColor", "#000000");
            backColorTextBox.Text = _backColor = (string)FromRegistryOrDefault(key, "BackColor", "#FFFFFF");
            // Each color is parsed with ColorTranslator.FromHtml and written back by
            // ConfigColorControl in #RRGGBB form, so a stored #ff8000 shows as #FF8000. The header
            // color goes through fontColorDlg as well, so that dialog ends up holding the header
            // color.
            fontColorDlg.Color = ColorTranslator.FromHtml(fontColorTextBox.Text);
            ConfigColorControl(fontColorTextBox, fontColorDlg);
            fontColorDlg.Color = ColorTranslator.FromHtml(headerColorTextBox.Text);
            ConfigColorControl(headerColorTextBox, fontColorDlg);
            backColorDlg.Color = ColorTranslator.FromHtml(backColorTextBox.Text);
            ConfigColorControl(backColorTextBox, backColorDlg);
            noEventsImageTextBox.Text = _noEventsImage = (string)FromRegistryOrDefault(key, "NoEventsImage", "");
            // SaveChanges writes this bool as the text True or False. Convert.ToBoolean reads that
            // string as well as the bool default.
            roomNameCheckBox.Checked = _showRoomNames = Convert.ToBoolean(FromRegistryOrDefault(key, "ShowRoomNames", true));
            // The enums are stored by name, so Enum.Parse turns a stored GroupName back into
            // HeaderOption.GroupName. An unknown name throws.
            _headerOption = (HeaderOption)Enum.Parse(typeof(HeaderOption), (string)FromRegistryOrDefault(key, "HeaderOption", "None"));
            _displayOption = (DisplayOption)Enum.Parse(typeof(DisplayOption), (string)FromRegistryOrDefault(key, "DisplayOption", "XML"));
            _alignmentOption = (AlignmentOption)Enum.Parse(typeof(AlignmentOption), (string)FromRegistryOrDefault(key, "AlignmentOption", "Left"));
            // Checking a radio button unchecks the other buttons in the same group box. A value
            // outside these cases leaves the designer's default button checked.
            switch (_headerOption)
            {
                case HeaderOption.None:
                    headerOptionNone.Checked = true;
                    break;
                case HeaderOption.GroupName:
                    headerOptionGroupName.Checked = true;
                    break;
                case HeaderOption.RoomName:
                    headerOptionRoomName.Checked = true;
                    break;
            }
            switch (_alignmentOption)
            {
                case AlignmentOption.Left:
                    leftRadioButton.Checked = true;
                    break;
                case AlignmentOption.Center:
                    centerRadioButton.Checked = true;
                    break;
                case AlignmentOption.Right:
                    rightRadioButton.Checked = true;
                    break;
            }
            // This runs after the meetings path is assigned, so the stored mode replaces the mode
            // that autoDetectMode picked from the file extension.
            SwitchMode(_displayOption);

            // Binding the list as DataSource makes SelectedValue and SelectedItem the family name
            // strings. If the stored family is not installed, FindIndex returns -1 and the box
            // shows no selection.
            List<string> fonts = EnumerateFonts();
            fontComboBox.DataSource = fonts;
            int index = fonts.FindIndex(x => x == fontFamily);
            fontComboBox.SelectedIndex = index;
        }


        public void InitializeTooltips()
        {
            toolTip = new ToolTip();
            // Set up the delays for the ToolTip.
            toolTip.AutoPopDelay = 15000;
            // This is the same 250 ms constant that sets the preview delay.
            toolTip.InitialDelay = _delayedTimerWait;
            toolTip.ReshowDelay = 150;

            //add tool tips
            toolTip.SetToolTip(this.intervalUpDown, INTERVAL_TOOL_TIP);
            toolTip.SetToolTip(this.intervalLabel, INTERVAL_TOOL_TIP);
            toolTip.SetToolTip(this.meetingsPathLabel, MEETINGS_TOOL_TIP);
            toolTip.SetToolTip(this.meetingsPathButton, MEETINGS_TOOL_TIP);
            toolTip.SetToolTip(this.meetingsPathTextBox, MEETINGS_TOOL_TIP);
            toolTip.SetToolTip(this.filenameLabel, FILENAME_TOOL_TIP);
            toolTip.SetToolTip(this.filenameButton, FILENAME_TOOL_TIP);
            toolTip.SetToolTip(this.filenameTextBox, FILENAME_TOOL_TIP);
            toolTip.SetToolTip(this.widthLabel, WIDTH_TOOL_TIP);
            toolTip.SetToolTip(this.widthUpDown, WIDTH_TOOL_TIP);
            toolTip.SetToolTip(this.heightLabel, HEIGHT_TOOL_TIP);
            toolTip.SetToolTip(this.heightUpDown, HEIGHT_TOOL_TIP);
            toolTip.SetToolTip(this.usernameLabel, USERNAME_TOOL_TIP);
            toolTip.SetToolTip(this.usernameTextBox, USERNAME_TOOL_TIP);
            toolTip.SetToolTip(this.domainLabel, DOMAIN_TOOL_TIP);
            toolTip.SetToolTip(this.domainTextBox, DOMAIN_TOOL_TIP);
            toolTip.SetToolTip(this.passwordLabel, PASSWORD_TOOL_TIP);
            toolTip.SetToolTip(this.passwordTextBox, PASSWORD_TOOL_TIP);
            toolTip.SetToolTip(this.fontLabel, FONT_TOOL_TIP);
            toolTip.SetToolTip(this.fontComboBox, FONT_TOOL_TIP);
            toolTip.SetToolTip(this.fontSizeLabel, FONTSIZE_TOOL_TIP);
            toolTip.SetToolTip(this.fontSizeUpDown, FONTSIZE_TOOL_TIP);
            toolTip.SetToolTip(this.fontColorLabel, FONTCOLOR_TOOL_TIP);
            toolTip.SetToolTip(this.fontColorTextBox, FONTCOLOR_TOOL_TIP);
            toolTip.SetToolTip(this.fontColorButton, FONTCOLOR_TOOL_TIP);
            toolTip.SetToolTip(this.headerColorLabel, HEADERCOLOR_TOOL_TIP);
            toolTip.SetToolTip(this.headerColorTextBox, HEADERCOLOR_TOOL_TIP);
            toolTip.SetToolTip(this.headerColorButton, HEADERCOLOR_TOOL_TIP);
            toolTip.SetToolTip(this.previewBackColorLabel, PREVIEWCOLOR_TOOL_TIP);
            toolTip.SetToolTip(this.backColorButton, PREVIEWCOLOR_TOOL_TIP);
            toolTip.SetToolTip(this.backColorTextBox, PREVIEWCOLOR_TOOL_TIP);
            toolTip.SetToolTip(this.noEventsImageLabel, NO_EVENTS_IMAGE_TOOL_TIP);
            toolTip.SetToolTip(this.noEventsImageTextBox, NO_EVENTS_IMAGE_TOOL_TIP);
            toolTip.SetToolTip(this.noEventsImageButton, NO_EVENTS_IMAGE_TOOL_TIP);
            toolTip.SetToolTip(this.headerOptionsGroup, HEADER_OPTION_TOOL_TIP);
            toolTip.SetToolTip(this.headerOptionNone, HEADER_OPTION_TOOL_TIP);
            toolTip.SetToolTip(this.headerOptionGroupName, HEADER_OPTION_TOOL_TIP);
            toolTip.SetToolTip(this.headerOptionRoomName, HEADER_OPTION_TOOL_TIP);
            toolTip.SetToolTip(this.roomNameCheckBox, SHOW_ROOM_NAME_TOOL_TIP);
            toolTip.SetToolTip(this.csvOptionsGroup, ALIGNMENT_TOOL_TIP);
            toolTip.SetToolTip(this.leftRadioButton, ALIGNMENT_TOOL_TIP);
            toolTip.SetToolTip(this.centerRadioButton, ALIGNMENT_TOOL_TIP);
            toolTip.SetToolTip(this.rightRadioButton, ALIGNMENT_TOOL_TIP);

            this.generatePreviewToolStripMenuItem.ToolTipText = GENERATE_PREVIEW_TOOL_TIP;
        }
    }
}
