/*
 * Checks the pixels of the preview image that Form1 shows, for settings written with Store and
 * meetings files written with WriteFile. Each test reads strips of the image one row high through
 * Row. It counts pure blue for event text and pure red for header text, or finds the first inked
 * x, where the tests read -1 as no ink. The tests cover grouping, reading under an account, CSV
 * cells and alignment, paging on the timer, the No Events Image, and an unreadable file.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static MediaZoneEventDisplayConfigUtility.Tests.TestHelpers;

namespace MediaZoneEventDisplayConfigUtility.Tests
{
    public class PreviewTests
    {
        /// <summary>
        /// These match the FontColor #0000FF and HeaderColor #FF0000 in Settings, so counting them
        /// tells event rows apart from header rows.
        /// </summary>
        private static readonly Color Blue = Color.FromArgb(0, 0, 255);
        private static readonly Color Red = Color.FromArgb(255, 0, 0);

        /// <summary>
        /// The base settings are 600 x 400 at size 16. more holds name and value pairs that add
        /// entries or replace them, so it must have an even count.
        /// </summary>
        private static Dictionary<string, object> Settings(string meetingsPath, params object[] more)
        {
            Dictionary<string, object> settings = new Dictionary<string, object>
            {
                { "MeetingsPath", meetingsPath }, { "Width", 600 }, { "Height", 400 }, { "FontFamily", FontName },
                { "FontSize", 16 }, { "FontColor", "#0000FF" }, { "HeaderColor", "#FF0000" }
            };
            for (int i = 0; i < more.Length; i += 2)
            {
                settings[(string)more[i]] = more[i + 1];
            }
            return settings;
        }

        /// <summary>
        /// The strip of the image taken by a given row, limited to x from left to right, with row *
        /// RowHeight(16) as its top.
        /// </summary>
        private static Rectangle Row(int row, int left = 0, int right = 600)
        {
            return new Rectangle(left, row * RowHeight(16), right - left, RowHeight(16));
        }

        /// <summary>
        /// Five events today, one an hour from 10:00 to 14:00, each half an hour long, all in the
        /// same group.
        /// </summary>
        private static string XmlOfFiveEvents()
        {
            string events = "";
            for (int hour = 10; hour < 15; hour++)
            {
                events += Event("Meeting " + hour, "Team", "Room", Today(hour + ":00:00"), Today(hour + ":30:00"));
            }
            return "<Events>" + events + "</Events>";
        }

        /// <summary>
        /// Events sort by start: 09:00 Budget review, 11:00 Sprint planning, 13:00 Payroll. GroupBy
        /// keeps groups in the order of their first event, so the rows are the Finance header, two
        /// Finance events, the Engineering header and its event.
        /// </summary>
        private static void ExpectTodaysEventsUnderTheirGroups(Form1 form)
        {
            Bitmap image = PreviewImage(form);
            Assert.Equal(new Size(600, 400), image.Size);
            Assert.True(Count(image, Row(0), Red) > 0);
            // A header row is drawn only in the header colour.
            Assert.Equal(0, Count(image, Row(0), Blue));
            Assert.True(Count(image, Row(1), Blue) > 0);
            Assert.True(Count(image, Row(2), Blue) > 0);
            Assert.True(Count(image, Row(3), Red) > 0);
            Assert.True(Count(image, Row(4), Blue) > 0);
            // No sixth row is drawn.
            Assert.Equal(-1, FirstInk(image, Row(5)));
        }

        [Fact]
        public void ThePreviewShowsTodaysEventsUnderAHeaderPerGroupWithRoomsWhileTicked()
        {
            string path = WriteFile("groups.xml", "<Events>"
                + Event("Payroll", "Finance", "Room 102", Today("13:00:00"), Today("14:00:00"))
                + Event("Budget review", "Finance", "Room 101", Today("09:00:00"), Today("10:30:00"))
                + Event("Old meeting", "Finance", "Room 101", "2020-01-01T08:00:00", "2020-01-01T09:00:00")
                + Event("Sprint planning", "Engineering", "Lab", Today("11:00:00"), Today("12:00:00"))
                + "</Events>");
            Store(Settings(path, "HeaderOption", "GroupName", "ShowRoomNames", "True"));
            Form1 form = Open();
            try
            {
                ExpectTodaysEventsUnderTheirGroups(form);
                // With room names shown, each row has three cells 200 wide, so the first ink right
                // of x 150 is the event name at about 200, and the first ink right of 400 is the
                // room name.
                Assert.InRange(FirstInk(PreviewImage(form), Row(1, 150)), 200, 210);
                Assert.InRange(FirstInk(PreviewImage(form), Row(1, 400)), 400, 410);

                Get<CheckBox>(form, "roomNameCheckBox").Checked = false;
                Pump(700);
                // With two cells 300 wide, the name starts at about 300.
                Assert.InRange(FirstInk(PreviewImage(form), Row(1, 150)), 300, 310);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void ThePreviewReadsTheMeetingsFileUnderTheWindowsAccountGiven()
        {
            string path = WriteFile("account.xml", "<Events>"
                + Event("Budget review", "Finance", "Room 101", Today("09:00:00"), Today("10:30:00"))
                + Event("Payroll", "Finance", "Room 102", Today("13:00:00"), Today("14:00:00"))
                + Event("Sprint planning", "Engineering", "Lab", Today("11:00:00"), Today("12:00:00"))
                + "</Events>");
            // With a Username set, the file is read after LogonUser and under impersonation, and
            // the rows must come out the same as they would with no account.
            Store(Settings(path, "HeaderOption", "GroupName", "Username", "jdoe", "Domain", "CORP", "Password", "secret"));
            Form1 form = Open();
            try
            {
                ExpectTodaysEventsUnderTheirGroups(form);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void CsvCellsShareTheWidthAlignedAsChosenAndAQuotedCommaStaysInItsCell()
        {
            // The quoted first field of the second record holds a comma; read as one field, it
            // leaves both records with two cells 300 wide.
            string path = WriteFile("table.csv", "Name,Room\n\"Smith, John\",101\n");
            Store(Settings(path, "DisplayOption", "CSV", "AlignmentOption", "Left"));
            Form1 form = Open();
            try
            {
                Bitmap image = PreviewImage(form);
                Assert.True(Count(image, Row(0), Red) > 0);
                Assert.True(Count(image, Row(1), Blue) > 0);
                // With left alignment, the second cell's 101 starts near x 300.
                int left = FirstInk(image, Row(1, 300));
                Assert.InRange(left, 300, 310);
                // There is no ink from 200 to 300: a split at the comma would give three cells 200
                // wide, with text starting at 200.
                Assert.Equal(-1, FirstInk(image, Row(1, 200, 300)));

                Get<RadioButton>(form, "rightRadioButton").Checked = true;
                Pump(700);
                // With right alignment, 101 ends at the right edge, so its first ink lies past
                // 500, and the first cell's text moves clear of x 0 to 100.
                Assert.InRange(FirstInk(PreviewImage(form), Row(1, 300)), 500, 599);
                Assert.Equal(-1, FirstInk(PreviewImage(form), Row(1, 0, 100)));

                Get<RadioButton>(form, "centerRadioButton").Checked = true;
                Pump(700);
                // Centred in 300 to 600, the short 101 starts between 400 and 450.
                Assert.InRange(FirstInk(PreviewImage(form), Row(1, 300)), 400, 450);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void RowsThatDoNotFitGoOnToTheNextPageShownAfterTheInterval()
        {
            string path = WriteFile("pages.xml", XmlOfFiveEvents());
            // Three row heights plus 2 fit three rows a page, because Height / font height rounds
            // down, so the five event rows make two pages: rows 0 to 2, then rows 3 and 4.
            Store(Settings(path, "Height", RowHeight(16) * 3 + 2, "Interval", 20));
            Form1 form = Open();
            try
            {
                PreviewBox preview = Preview(form);
                Timer pageTimer = Get<Timer>(preview, "pageTimer");
                // A second page starts the timer, whose interval is the stored 20 seconds times
                // 1000.
                Assert.True(pageTimer.Enabled);
                Assert.Equal(20000, pageTimer.Interval);
                Assert.True(Count(PreviewImage(form), Row(2), Blue) > 0);

                // The tick handler is called directly, so the test doesn't wait 20 seconds.
                Call(preview, "pageTimer_Tick", null, null);
                Assert.True(Count(PreviewImage(form), Row(1), Blue) > 0);
                Assert.Equal(-1, FirstInk(PreviewImage(form), Row(2)));

                // The index wraps modulo the page count, back to the first page and its third row.
                Call(preview, "pageTimer_Tick", null, null);
                Assert.True(Count(PreviewImage(form), Row(2), Blue) > 0);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void NoEventTodayShowsTheNoEventsImageAndAnUnreadableFileABlankImage()
        {
            string noEventsImage = Path.Combine(Folder, "no-events.png");
            using (Bitmap green = new Bitmap(10, 10))
            {
                using (Graphics graphics = Graphics.FromImage(green))
                {
                    graphics.Clear(Color.Lime);
                }
                green.Save(noEventsImage, ImageFormat.Png);
            }
            // The only event is on a past date, so no event row is left and the No Events Image is
            // drawn.
            string path = WriteFile("none-today.xml", "<Events>" + Event("Old", "Finance", "Room", "2020-01-01T08:00:00", "2020-01-01T09:00:00") + "</Events>");
            Store(Settings(path, "NoEventsImage", noEventsImage));
            Form1 form = Open();
            try
            {
                // Stretched to 600 x 400, the 10 x 10 lime image covers the centre pixel at 300,
                // 200.
                Assert.Equal(Color.Lime.ToArgb(), PreviewImage(form).GetPixel(300, 200).ToArgb());

                // An empty path can't be loaded, so the page stays blank.
                Get<TextBox>(form, "noEventsImageTextBox").Text = "";
                Pump(700);
                Assert.Equal(-1, FirstInk(PreviewImage(form), new Rectangle(0, 0, 600, 400)));

                Get<TextBox>(form, "noEventsImageTextBox").Text = noEventsImage;
                // A missing meetings file fails the read, so DrawPages gives a single blank page
                // even though a No Events Image is set again.
                Get<TextBox>(form, "meetingsPathTextBox").Text = Path.Combine(Folder, "missing.xml");
                Pump(700);
                Assert.Equal(-1, FirstInk(PreviewImage(form), new Rectangle(0, 0, 600, 400)));
            }
            finally
            {
                Close(form);
            }
        }
    }
}
