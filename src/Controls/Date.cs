using System;
using System.ComponentModel;
using System.Globalization;

namespace Microformats.Controls {
    /// <summary>
    /// A date of the event, rendered with class "dtstart" and its ISO 8601 form as the title.
    /// </summary>
    public class Date {

        public Date() {
            ClassName = "dtstart";
        }

        [Category("Event Parameter"), Description("Specifies the class of the element."), Browsable(true)]
        public string ClassName { get; set; }

        [Category("Event Parameter"), Description("Specifies the tag of the element; Div writes abbr."), Browsable(true)]
        public Microformats.Enums.HtmlTag HtmlTag { get; set; }

        [Category("Event Parameter"), Description("Specifies a composite format for the shown date, such as {0:d}."), Browsable(true)]
        public string Format { get; set; }

        [Category("Event Parameter"), Description("Specifies the date and time."), Browsable(true)]
        public DateTime DateTime { get; set; }

        /// <summary>
        /// The date and time in ISO 8601 form, such as 2008-03-05T09:30:00, the same in every culture.
        /// </summary>
        [Browsable(false)]
        public string FormattedDateTime {
            get { return DateTime.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture); }
        }

    }
}
