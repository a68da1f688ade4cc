using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Xml.Linq;
using Microsoft.VisualBasic.FileIO;

namespace MediaZoneEventDisplayService
{
    /// <summary>
    /// Draws the event image from the meetings file: one transparent Width x Height bitmap a page,
    /// a row of text a line of the font.
    /// </summary>
    public class EventImageGenerator
    {
        /// <summary>
        /// LogonUser's logon type for new network credentials, which are checked only when the
        /// share is reached, and the logon provider that supports it.
        /// </summary>
        private const int LOGON32_LOGON_NEW_CREDENTIALS = 9;
        private const int LOGON32_PROVIDER_WINNT50 = 3;

        public string MeetingsPath { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string Username { get; set; }
        public string Domain { get; set; }
        public string Password { get; set; }
        public string FontFamily { get; set; }
        public int FontSize { get; set; }
        public string FontColor { get; set; }
        public string HeaderColor { get; set; }
        public string NoEventsImage { get; set; }
        public HeaderOption HeaderOption { get; set; }
        public DisplayOption DisplayOption { get; set; }
        public AlignmentOption AlignmentOption { get; set; }
        public bool ShowRoomNames { get; set; }

        /// <summary>
        /// A line of the image: its cells share the width equally. Header rows are drawn in
        /// HeaderColor, the others in FontColor.
        /// </summary>
        private class Row
        {
            public bool IsHeader;
            public string[] Cells;

            public Row(bool isHeader, params string[] cells)
            {
                IsHeader = isHeader;
                Cells = cells;
            }
        }

        /// <summary>
        /// Rows that don't fit in Height go on to further pages. With nothing to show the single
        /// page is the No Events Image; a file that can't be read or parsed, or no font, gives a
        /// single blank page.
        /// </summary>
        public List<Bitmap> DrawPages()
        {
            List<Bitmap> pages = new List<Bitmap>();
            try
            {
                if (string.IsNullOrEmpty(FontFamily))
                {
                    pages.Add(NewPage());
                    return pages;
                }
                string text = ReadMeetingsFile();
                List<Row> rows = (DisplayOption == DisplayOption.CSV) ? ReadCsvRows(text) : ReadXmlRows(text);
                if (!rows.Any(x => !x.IsHeader))
                {
                    pages.Add(DrawNoEventsImage());
                    return pages;
                }

                using (Font font = new Font(FontFamily, FontSize))
                using (Brush fontBrush = new SolidBrush(ColorTranslator.FromHtml(FontColor)))
                using (Brush headerBrush = new SolidBrush(ColorTranslator.FromHtml(HeaderColor)))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
                {
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    format.Alignment = StringAlignment.Near;
                    if (DisplayOption == DisplayOption.CSV && AlignmentOption == AlignmentOption.Center)
                    {
                        format.Alignment = StringAlignment.Center;
                    }
                    else if (DisplayOption == DisplayOption.CSV && AlignmentOption == AlignmentOption.Right)
                    {
                        format.Alignment = StringAlignment.Far;
                    }

                    int rowsPerPage = Math.Max(1, Height / font.Height);
                    for (int first = 0; first < rows.Count; first += rowsPerPage)
                    {
                        Bitmap page = NewPage();
                        pages.Add(page);
                        using (Graphics graphics = Graphics.FromImage(page))
                        {
                            graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                            for (int line = 0; line < rowsPerPage && first + line < rows.Count; line++)
                            {
                                Row row = rows[first + line];
                                float cellWidth = (float)Width / row.Cells.Length;
                                for (int cell = 0; cell < row.Cells.Length; cell++)
                                {
                                    graphics.DrawString(row.Cells[cell], font, row.IsHeader ? headerBrush : fontBrush,
                                        new RectangleF(cell * cellWidth, line * font.Height, cellWidth, font.Height), format);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                foreach (Bitmap page in pages)
                {
                    page.Dispose();
                }
                pages = new List<Bitmap> { NewPage() };
            }
            return pages;
        }

        private Bitmap NewPage()
        {
            return new Bitmap(Width, Height, PixelFormat.Format32bppArgb);
        }

        /// <summary>
        /// With a Username, the file is read under that Windows account: logged on with the
        /// credentials, impersonated for the read, then the impersonation is undone and the token
        /// closed.
        /// </summary>
        private string ReadMeetingsFile()
        {
            if (string.IsNullOrEmpty(Username))
            {
                return File.ReadAllText(MeetingsPath);
            }

            IntPtr token;
            if (!NativeMethods.LogonUser(Username, Domain, Password, LOGON32_LOGON_NEW_CREDENTIALS, LOGON32_PROVIDER_WINNT50, out token))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            try
            {
                using (WindowsIdentity identity = new WindowsIdentity(token))
                using (WindowsImpersonationContext context = identity.Impersonate())
                {
                    return File.ReadAllText(MeetingsPath);
                }
            }
            finally
            {
                NativeMethods.CloseHandle(token);
            }
        }

        /// <summary>
        /// Today's events in start order: the time span, the event name and, when ShowRoomNames is
        /// set, the room name. A group or room header row goes before each group's events.
        /// </summary>
        private List<Row> ReadXmlRows(string text)
        {
            var events = XDocument.Parse(text).Root.Elements("Event")
                .Select(x => new
                {
                    Name = (string)x.Element("Name"),
                    GroupName = (string)x.Element("GroupName"),
                    RoomName = (string)x.Element("RoomName"),
                    Start = (DateTime)x.Element("Start"),
                    End = (DateTime)x.Element("End")
                })
                .Where(x => x.Start.Date == DateTime.Today)
                .OrderBy(x => x.Start);

            List<Row> rows = new List<Row>();
            foreach (var group in events.GroupBy(x => (HeaderOption == HeaderOption.GroupName) ? x.GroupName : (HeaderOption == HeaderOption.RoomName) ? x.RoomName : null))
            {
                if (HeaderOption != HeaderOption.None)
                {
                    rows.Add(new Row(true, group.Key));
                }
                foreach (var meeting in group)
                {
                    string timeSpan = meeting.Start.ToShortTimeString() + " - " + meeting.End.ToShortTimeString();
                    rows.Add(ShowRoomNames ? new Row(false, timeSpan, meeting.Name, meeting.RoomName) : new Row(false, timeSpan, meeting.Name));
                }
            }
            return rows;
        }

        /// <summary>
        /// One row a record; the first record holds the column headings.
        /// </summary>
        private List<Row> ReadCsvRows(string text)
        {
            List<Row> rows = new List<Row>();
            using (TextFieldParser parser = new TextFieldParser(new StringReader(text)))
            {
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                while (!parser.EndOfData)
                {
                    rows.Add(new Row(rows.Count == 0, parser.ReadFields()));
                }
            }
            return rows;
        }

        /// <summary>
        /// The No Events Image stretched to Width x Height, or a blank page when there is none or
        /// it can't be read.
        /// </summary>
        private Bitmap DrawNoEventsImage()
        {
            Bitmap page = NewPage();
            try
            {
                using (Image image = Image.FromFile(NoEventsImage))
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    graphics.DrawImage(image, 0, 0, Width, Height);
                }
            }
            catch (Exception)
            {
            }
            return page;
        }
    }
}
