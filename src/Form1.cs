/*
 * Runs the configuration window for the event display service. It keeps a snapshot of the settings
 * loaded from the registry, mirrors edits into a separate PreviewBox window, and on closing
 * compares the controls with the snapshot to decide whether to ask about saving. Every change
 * handler calls delayedUpdatePreview, which restarts delayTimer. Once the timer's count passes
 * _delayedTimerWait, the current values go to PreviewBox.SetPreview and the image is redrawn, but
 * only while the preview is visible. Saving writes every control to the service's registry key,
 * then stops and restarts the service. The Mode menu switches between XML and CSV and shows the
 * option group for that mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Security;
using System.IO.Pipes;
using System.Security.Principal;
using System.Security.Permissions;
using Microsoft.Win32;
using System.ServiceProcess;
using MediaZoneEventDisplayService;

namespace MediaZoneEventDisplayConfigUtility
{
    public partial class Form1 : Form
    {
        #region Instance Variables & CONSTS
        /// <summary>
        /// InitializeTooltips attaches these texts; \r\n splits a long tip into several lines.
        /// </summary>
        private const string INTERVAL_TOOL_TIP = "Time between page updates in seconds (if there are more events than can show in a given page.)  \r\nRecommended value of 15.";
        private const string MEETINGS_TOOL_TIP = "The absolute path of the XML file containing the events or meetings information.";
        private const string FILENAME_TOOL_TIP = "The absolute path of the image file that is included in the set that will be over written with event image";
        private const string WIDTH_TOOL_TIP = "The width of the output image.  Ideally, this number should match the width of the image you used in the set.";
        private const string HEIGHT_TOOL_TIP = "The height of the output image.  Ideally, this number should match the height of the image you used in the set.";
        private const string USERNAME_TOOL_TIP = "Leave this blank unless your network share drive requires windows authentication to access the meetings .xml file.";
        private const string DOMAIN_TOOL_TIP = "Leave this blank unless your network share drive requires windows authentication to access the meetings .xml file.";
        private const string PASSWORD_TOOL_TIP = "Leave this blank unless your network share drive requires windows authentication to access the meetings .xml file.";
        private const string FONT_TOOL_TIP = "The font of the text in the output image.";
        private const string FONTSIZE_TOOL_TIP = "The size of the text in the output image.";
        private const string FONTCOLOR_TOOL_TIP = "The color of the text in the output image.";
        private const string HEADERCOLOR_TOOL_TIP = "The color of the header text in the output image.";
        private const string PREVIEWCOLOR_TOOL_TIP = "This allows you to choose a background color for the image preview.  The output image \r\nhowever uses a transparent background, meaning this field has no effect on the \r\nimage that is saved and displayed on your signage.";
        private const string GENERATE_PREVIEW_TOOL_TIP = "Allows you to see how the image will look in the set.  Opens a pop up image viewer.  \r\nIf the image is blank you need to either correct your credentials below or you \r\nmay not have any events currently scheduled.";
        private const string NO_EVENTS_IMAGE_TOOL_TIP = "Optional image to display if there are no events scheduled for the current day.";
        private const string HEADER_OPTION_TOOL_TIP = "If you would like to group your events under a common header, choose one here.";
        private const string SHOW_ROOM_NAME_TOOL_TIP = "Determines whether or not to display the room name in the third column of the output image.";
        private const string ALIGNMENT_TOOL_TIP = "Determines the cell alignment of all CSV cells.";



        /// <summary>
        /// The number of milliseconds the form waits after the last edit before it redraws the
        /// preview.
        /// </summary>
        private const int _delayedTimerWait = 250;
        /// <summary>
        /// SetDefaultValues sets these snapshot fields from the registry, and no other code in this
        /// form changes them. validateChanges therefore measures edits against the values that were
        /// loaded.
        /// </summary>
        private int _interval;
        private int _width;
        private int _height;
        private int _fontSize;
        private string _meetingsPath;
        private string _filename;
        private string _domain;
        private string _username;
        private string _password;
        private string _fontFamily;
        private string _fontColor;
        private string _headerColor;
        private string _backColor;
        private string _noEventsImage;
        private bool _showRoomNames;
        private HeaderOption _headerOption;
        private DisplayOption _displayOption;
        private AlignmentOption _alignmentOption;
        /// <summary>
        /// The milliseconds that delayTimer_Tick has counted since the last edit.
        /// delayedUpdatePreview resets it to 0.
        /// </summary>
        private int _timerTick;
        private ToolTip toolTip;
        /// <summary>
        /// Replaced by a new PreviewBox in Form1_Load, and again whenever the preview is reopened
        /// after it has been closed.
        /// </summary>
        private PreviewBox preview = new PreviewBox();
        #endregion

        public Form1()
        {
            InitializeComponent();
        }

        #region Form Handling
        /// <summary>
        /// Puts the preview against the right edge of this form, level with its top. For example, a
        /// form at X 100 with Width 493 places the preview at X 593.
        /// </summary>
        private void ShowPreviewWindow()
        {
            preview.Show();
            preview.Location = new Point(this.Location.X + this.Width, this.Location.Y);
        }

        /// <summary>
        /// OpenSubKey returns null when the service key is missing, and SetDefaultValues then uses
        /// its defaults. Any exception ends loading with no message, which skips the tooltips.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                using (RegistryKey sourceKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\MediaZoneEventDisplayService"))
                {
                    SetDefaultValues(sourceKey);
                }
                InitializeTooltips();
                preview = new PreviewBox();

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only an OK result changes the path. The new text raises TextChanged, which schedules a
        /// preview update and may switch the mode.
        /// </summary>
        private void meetingsPathButton_Click(object sender, EventArgs e)
        {
            if (openMeetingsDlg.ShowDialog() == DialogResult.OK)
            {
                meetingsPathTextBox.Text = openMeetingsDlg.FileName;
            }
        }

        private void filenameButton_Click(object sender, EventArgs e)
        {
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                filenameTextBox.Text = openFileDlg.FileName;
            }
        }

        /// <summary>
        /// Builds #RRGGBB from the color's R, G and B bytes and fills the box with that color.
        /// GetBrightness is the HSL lightness, (max + min) / 2. For 255,128,0 it is (1 + 0) / 2 =
        /// 0.5, which is not above 0.5, so the box reads #FF8000 with white text. Changing Text
        /// raises TextChanged, which schedules a preview update.
        /// </summary>
        private void ConfigColorControl(TextBox textBox, ColorDialog colorDialog)
        {
            textBox.Text = "#" + colorDialog.Color.R.ToString("X2") + colorDialog.Color.G.ToString("X2") + colorDialog.Color.B.ToString("X2");
            textBox.BackColor = colorDialog.Color;
            //check foreground color
            if (colorDialog.Color.GetBrightness() > 0.5)
            {
                textBox.ForeColor = Color.Black;
            }
            else
            {
                textBox.ForeColor = Color.White;
            }
        }

        private void fontColorButton_Click(object sender, EventArgs e)
        {            
            if (fontColorDlg.ShowDialog() == DialogResult.OK)
            {
                ConfigColorControl(fontColorTextBox, fontColorDlg);
            }
        }      

        /// <summary>
        /// The header color is also chosen through fontColorDlg, so the dialog opens on whichever
        /// of the two colors was picked last.
        /// </summary>
        private void headerColorButton_Click(object sender, EventArgs e)
        {
            if (fontColorDlg.ShowDialog() == DialogResult.OK)
            {
                ConfigColorControl(headerColorTextBox, fontColorDlg);
            }
        }
        
        private void backColorButton_Click(object sender, EventArgs e)
        {
            if (backColorDlg.ShowDialog() == DialogResult.OK)
            {
                ConfigColorControl(backColorTextBox, backColorDlg);
            }
        }

        /// <summary>
        /// Returns true only when every control still equals its snapshot field, meaning there is
        /// nothing to save. The nested ifs work as a single chain of ANDs over check00 to check17.
        /// </summary>
        private bool validateChanges()
        {
            bool check00 = (_interval == (int)intervalUpDown.Value);
            bool check01 = (_meetingsPath == meetingsPathTextBox.Text);
            bool check02 = (_filename == filenameTextBox.Text);
            bool check03 = (_width == (int)widthUpDown.Value);
            bool check04 = (_height == (int)heightUpDown.Value);
            bool check05 = (_domain == domainTextBox.Text);
            bool check06 = (_username == usernameTextBox.Text);
            bool check07 = (_password == passwordTextBox.Text);
            // SelectedValue is the family name, because the combo box is bound to a list of
            // strings.
            bool check08 = (_fontFamily == (string)fontComboBox.SelectedValue);
            bool check09 = (_fontSize == (int)fontSizeUpDown.Value);
            bool check10 = (_fontColor == fontColorTextBox.Text);
            bool check11 = (_headerColor == headerColorTextBox.Text);
            bool check12 = (_backColor == backColorTextBox.Text);
            bool check13 = (_noEventsImage == noEventsImageTextBox.Text);
            bool check14 = (_showRoomNames == roomNameCheckBox.Checked);

            // Each enum check passes when the button or menu item for the loaded value is still
            // checked. A loaded value outside these cases leaves the check false, which counts as
            // a change.
            bool check15 = false;
            if (_headerOption == HeaderOption.None)
            {
                check15 = headerOptionNone.Checked;
            }
            else if (_headerOption == HeaderOption.GroupName)
            {
                check15 = headerOptionGroupName.Checked;
            }
            else if (_headerOption == HeaderOption.RoomName)
            {
                check15 = headerOptionRoomName.Checked;
            }

            bool check16 = false;
            if (_displayOption == DisplayOption.XML)
            {
                check16 = xmlToolStripMenuItem.Checked;
            }
            else if (_displayOption == DisplayOption.CSV)
            {
                check16 = csvToolStripMenuItem.Checked;
            }

            bool check17 = false;
            if (_alignmentOption == AlignmentOption.Left)
            {
                check17 = leftRadioButton.Checked;
            }
            else if (_alignmentOption == AlignmentOption.Center)
            {
                check17 = centerRadioButton.Checked;
            }
            else if (_alignmentOption == AlignmentOption.Right)
            {
                check17 = rightRadioButton.Checked;
            } 

            if (check00)
            {
                if (check01)
                {
                    if (check02)
                    {
                        if (check03)
                        {
                            if (check04)
                            {
                                if (check05)
                                {
                                    if (check06)
                                    {
                                        if (check07)
                                        {
                                            if (check08)
                                            {
                                                if (check09)
                                                {
                                                    if (check10)
                                                    {
                                                        if (check11)
                                                        {
                                                            if (check12)
                                                            {
                                                                if (check13)
                                                                {
                                                                    if (check14)
                                                                    {
                                                                        if (check15)
                                                                        {
                                                                            if (check16)
                                                                            {
                                                                                return check17;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;

        }

        //SAVE NEW CONFIG
        private void saveExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing with CloseReason ApplicationExitCall, and the
            // save prompt and the write happen there.
            Application.Exit();
        }

        /// <summary>
        /// Writes every control to the service key, then restarts the service. Writing under HKLM
        /// needs administrative rights. If the key is missing, OpenSubKey returns null and the
        /// first SetValue throws. Values written before a failure stay written. Both failure paths
        /// report through a message box. A failed write returns false, which holds the closing form
        /// open with the edits; a failed restart still returns true, as the settings are saved.
        /// </summary>
        private Boolean SaveChanges()
        {

            RegistryKey msfEventDisplayServiceKey = null;

            try
            {
                // Opens the same key that Form1_Load reads, this time with write access.
                msfEventDisplayServiceKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\MediaZoneEventDisplayService", true);
                msfEventDisplayServiceKey.SetValue("Interval", (int)intervalUpDown.Value);
                msfEventDisplayServiceKey.SetValue("MeetingsPath", meetingsPathTextBox.Text);
                msfEventDisplayServiceKey.SetValue("Filename", filenameTextBox.Text);
                msfEventDisplayServiceKey.SetValue("Width", (int)widthUpDown.Value);
                msfEventDisplayServiceKey.SetValue("Height", (int)heightUpDown.Value);
                msfEventDisplayServiceKey.SetValue("Domain", domainTextBox.Text);
                msfEventDisplayServiceKey.SetValue("Username", usernameTextBox.Text);
                msfEventDisplayServiceKey.SetValue("Password", passwordTextBox.Text);
                // SelectedItem is a string here, so it is stored as a string value.
                msfEventDisplayServiceKey.SetValue("FontFamily", fontComboBox.SelectedItem);
                msfEventDisplayServiceKey.SetValue("FontSize", (int)fontSizeUpDown.Value);
                msfEventDisplayServiceKey.SetValue("FontColor", fontColorTextBox.Text);
                msfEventDisplayServiceKey.SetValue("HeaderColor", headerColorTextBox.Text);
                msfEventDisplayServiceKey.SetValue("BackColor", backColorTextBox.Text);
                msfEventDisplayServiceKey.SetValue("NoEventsImage", noEventsImageTextBox.Text);
                // A value that is neither an int nor a string, such as this bool and the three
                // enums below, is stored as its ToString text. That gives True or False and the
                // enum names, which SetDefaultValues parses back.
                msfEventDisplayServiceKey.SetValue("ShowRoomNames", roomNameCheckBox.Checked);
                msfEventDisplayServiceKey.SetValue("HeaderOption", GetHeaderOption());
                msfEventDisplayServiceKey.SetValue("DisplayOption", GetDisplayOption());
                msfEventDisplayServiceKey.SetValue("AlignmentOption", GetAlignmentOption());

            }
            catch (Exception exc)
            {
                MessageBox.Show("Unable to save all settings, error: " + exc.Message, "Unable to Save!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                msfEventDisplayServiceKey?.Close();
            }

            // The service name is the last segment of the registry key path used above.
            ServiceController serviceController = new ServiceController("MediaZoneEventDisplayService");

            try
            {

                // Wait for max. 5 sec.
                TimeSpan timeOut = TimeSpan.FromMilliseconds(5000);

                // Stop can throw, for instance when the service does not exist, and WaitForStatus
                // throws when the 5 second wait runs out. Either exception goes to the catch
                // below.
                serviceController.Stop();

                // Wait for the service to stop or time out
                serviceController.WaitForStatus(ServiceControllerStatus.Stopped, timeOut);

                serviceController.Start();

                // Wait for the service to start or time out
                serviceController.WaitForStatus(ServiceControllerStatus.Running, timeOut);
            }
            catch
            {
                MessageBox.Show("Was unable to restart the service to apply changes.  Please manually restart the service or restart the computer.", "Unable to restart service!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The settings are already written, so the form may still close.
                return (true);
            }
            return (true);
     
        }

        /// <summary>
        /// Passes the current control values, not the snapshot, in the order that
        /// PreviewBox.SetPreview takes them.
        /// </summary>
        protected void setPreview()
        {
            preview.SetPreview((int)intervalUpDown.Value, meetingsPathTextBox.Text, filenameTextBox.Text, (int)widthUpDown.Value, (int)heightUpDown.Value,
                    usernameTextBox.Text, domainTextBox.Text, passwordTextBox.Text, (string)fontComboBox.SelectedValue, (int)fontSizeUpDown.Value, fontColorTextBox.Text, headerColorTextBox.Text, 
                    backColorTextBox.Text, noEventsImageTextBox.Text, GetHeaderOption(), GetDisplayOption(), GetAlignmentOption(), roomNameCheckBox.Checked);
        }

        /// <summary>
        /// A closed preview window is not shown again; a new PreviewBox is built and filled
        /// instead. While the preview is open, this menu item does nothing.
        /// </summary>
        private void generatePreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!preview.Visible)
            {
                preview = new PreviewBox();
                setPreview();
                ShowPreviewWindow();
            }
        }

        /// <summary>
        /// While the preview is hidden, edits reach it only through setPreview when it is reopened.
        /// </summary>
        private void updatePreview()
        {
            if (preview.Visible)
            {
                setPreview();
                preview.UpdateImage();
            }
        }

        /// <summary>
        /// Stops the timer, resets the count and starts it again. A burst of edits therefore leads
        /// to a single redraw after the last one.
        /// </summary>
        private void delayedUpdatePreview()
        {
            delayTimer.Stop();
            _timerTick = 0;
            delayTimer.Start();
        }

        private void intervalUpDown_ValueChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        /// <summary>
        /// ValueChanged and KeyUp both restart the delay; repeated restarts merge into one redraw.
        /// </summary>
        private void intervalUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            delayedUpdatePreview();
        }

        /// <summary>
        /// Besides updating the preview, a path change may switch the mode based on its file
        /// extension.
        /// </summary>
        private void meetingsPathTextBox_TextChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
            autoDetectMode();
        }

        private void meetingsPathTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            delayedUpdatePreview();
        }

        private void filenameTextBox_TextChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void filenameTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            delayedUpdatePreview();
        }

        private void widthUpDown_ValueChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void widthUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            delayedUpdatePreview();
        }

        private void heightUpDown_ValueChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void heightUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            delayedUpdatePreview();
        }

        private void usernameTextBox_TextChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void usernameTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            delayedUpdatePreview();
        }

        private void domainTextBox_TextChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void domainTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            delayedUpdatePreview();
        }

        private void passwordTextBox_TextChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void passwordTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            delayedUpdatePreview();
        }

        private void fontComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void fontComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            delayedUpdatePreview();
        }

        private void fontSizeUpDown_ValueChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void fontSizeUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            delayedUpdatePreview();
        }

        private void fontColorTextBox_TextChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }
        
        private void headerColorTextBox_TextChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void backColorTextBox_TextChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void noEventsImageTextBox_TextChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void roomNameCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void headerOptionNone_CheckedChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void headerOptionGroupName_CheckedChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void headerOptionRoomName_CheckedChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void leftRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void centerRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        private void rightRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            delayedUpdatePreview();
        }

        /// <summary>
        /// Adds the 50 ms interval on each tick and redraws once the count exceeds 250. The count
        /// runs 50, 100, … 300, so the update comes on the sixth tick, about 300 ms after the last
        /// edit. The timer then stops until the next edit.
        /// </summary>
        private void delayTimer_Tick(object sender, EventArgs e)
        {
            _timerTick += delayTimer.Interval;
            if (_timerTick > _delayedTimerWait)
            {
                updatePreview();
                delayTimer.Stop();
            }
        }

        /// <summary>
        /// With no changes, exits without asking. Otherwise Yes saves and closes, or keeps the form
        /// open when the settings could not be written; No closes without saving, and Cancel keeps
        /// the form open.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The user is asked only when at least one control differs from the loaded value.
            if (!validateChanges())
            {
                var dialogResult = MessageBox.Show("Do you wish to save your changes?", "Exit", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    //SAVE OUR CHANGES!
                    if (!SaveChanges())
                    {
                        // Keeps the form open, with the edits, when the registry write failed.
                        e.Cancel = true;
                    }
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            else if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                // Application.Exit also closes the preview window. It raises FormClosing again,
                // which Mono does not guard against, so it is not called from within itself.
                Application.Exit();
            }
        }

        #endregion

        /// <summary>
        /// Only an OK result changes the image path.
        /// </summary>
        private void noEventsImageButton_Click(object sender, EventArgs e)
        {
            if (openImageDlg.ShowDialog() == DialogResult.OK)
            {
                noEventsImageTextBox.Text = openImageDlg.FileName;
            }
        }

        /// <summary>
        /// Opens the PreviewBox created in Form1_Load beside this form once the form is first
        /// shown.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            ShowPreviewWindow();            
        }

        private void xmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchMode(DisplayOption.XML);
        }

        private void csvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchMode(DisplayOption.CSV);
        }

        /// <summary>
        /// Sets the menu check and the visible option group together so that the two always match.
        /// </summary>
        protected void SwitchMode(DisplayOption displayOption)
        {
            MarkMode(displayOption);
            DisplayMode(displayOption);
        }

        protected void ShowOptionsCSV()
        {
            csvOptionsGroup.Show();
        }

        protected void HideOptionsCSV()
        {
            csvOptionsGroup.Hide();
        }

        protected void ShowOptionsXML()
        {
            headerOptionsGroup.Show();
            roomNameCheckBox.Show();
        }

        protected void HideOptionsXML()
        {
            headerOptionsGroup.Hide();
            roomNameCheckBox.Hide();
        }

        /// <summary>
        /// Clears both items first so that exactly one ends up checked. Any value other than CSV
        /// checks XML.
        /// </summary>
        protected void MarkMode(DisplayOption displayOption)
        {
            xmlToolStripMenuItem.Checked = false;
            csvToolStripMenuItem.Checked = false;

            switch (displayOption)
            {
                case DisplayOption.XML:
                    xmlToolStripMenuItem.Checked = true;
                    break;
                case DisplayOption.CSV:
                    csvToolStripMenuItem.Checked = true;
                    break;
                default:
                    //default XML
                    xmlToolStripMenuItem.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Hides both groups before showing one, because headerOptionsGroup and csvOptionsGroup sit
        /// at the same location on the form. XML mode also shows the room name check box.
        /// </summary>
        protected void DisplayMode(DisplayOption displayOption)
        {
            HideOptionsXML();
            HideOptionsCSV();
            switch (displayOption)
            {
                case DisplayOption.XML:
                    ShowOptionsXML();
                    break;
                case DisplayOption.CSV:
                    ShowOptionsCSV();
                    break;
                default:
                    //default XML
                    ShowOptionsXML();
                    break;
            }
        }

        /// <summary>
        /// Chooses the mode from how the meetings path ends, ignoring case. For example,
        /// C:\data\events.csv switches to CSV, and a path ending in neither CSV nor XML leaves the
        /// mode unchanged.
        /// </summary>
        protected void autoDetectMode()
        {
            string fileName = meetingsPathTextBox.Text.ToUpper();
            if(fileName.EndsWith("CSV"))
            {
                SwitchMode(DisplayOption.CSV);
            }
            else if(fileName.EndsWith("XML"))
            {
                SwitchMode(DisplayOption.XML);
            }
        }
    }
}
