using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MediaZoneEventDisplayService;

namespace MediaZoneEventDisplayConfigUtility
{
    /// <summary>
    /// The pop-up image viewer: the event image the service would draw, over the Preview
    /// BackColor, one page at a time.
    /// </summary>
    public partial class PreviewBox : Form
    {
        /// <summary>
        /// Null until the first SetPreview, when there is nothing to draw.
        /// </summary>
        private EventImageGenerator generator;
        private List<Bitmap> pages = new List<Bitmap>();
        private int pageIndex;

        public PreviewBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the settings for the next UpdateImage. Filename is where the service writes the
        /// image; the preview only shows it.
        /// </summary>
        public void SetPreview(int interval, string meetingsPath, string filename, int width, int height,
            string username, string domain, string password, string fontFamily, int fontSize, string fontColor, string headerColor,
            string backColor, string noEventsImage, HeaderOption headerOption, DisplayOption displayOption, AlignmentOption alignmentOption, bool showRoomNames)
        {
            pageTimer.Interval = interval * 1000;
            this.ClientSize = new Size(width, height);
            this.BackColor = ColorTranslator.FromHtml(backColor);
            generator = new EventImageGenerator
            {
                MeetingsPath = meetingsPath,
                Width = width,
                Height = height,
                Username = username,
                Domain = domain,
                Password = password,
                FontFamily = fontFamily,
                FontSize = fontSize,
                FontColor = fontColor,
                HeaderColor = headerColor,
                NoEventsImage = noEventsImage,
                HeaderOption = headerOption,
                DisplayOption = displayOption,
                AlignmentOption = alignmentOption,
                ShowRoomNames = showRoomNames
            };
        }

        /// <summary>
        /// Draws the image again from the settings and shows its first page. Further pages follow
        /// every Interval seconds, back to the first after the last.
        /// </summary>
        public void UpdateImage()
        {
            if (generator == null)
            {
                return;
            }
            pageTimer.Stop();
            List<Bitmap> oldPages = pages;
            pages = generator.DrawPages();
            pageIndex = 0;
            imagePictureBox.Image = pages[0];
            foreach (Bitmap page in oldPages)
            {
                page.Dispose();
            }
            if (pages.Count > 1)
            {
                pageTimer.Start();
            }
        }

        private void pageTimer_Tick(object sender, EventArgs e)
        {
            pageIndex = (pageIndex + 1) % pages.Count;
            imagePictureBox.Image = pages[pageIndex];
        }

        /// <summary>
        /// Form1 shows a new preview after SetPreview with no UpdateImage, so it fills itself here.
        /// </summary>
        private void PreviewBox_Shown(object sender, EventArgs e)
        {
            UpdateImage();
        }
    }
}
