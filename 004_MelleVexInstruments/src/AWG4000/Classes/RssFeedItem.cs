using System;

namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// One item of the news feed read by the start page.
    /// </summary>
    internal class RssFeedItem
    {
        private string title;
        private string description;
        private DateTime publishdate;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public DateTime Publishdate
        {
            get { return publishdate; }
            set { publishdate = value; }
        }
    }
}
