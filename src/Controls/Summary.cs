/*
 * Holds the title text of an event together with the class and tag of its element, which default
 * to class summary on a div. It has no rendering code of its own.
 */
using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// The title of the event, rendered with class "summary".
    /// </summary>
    public class Summary : CalendarProperty {

        public Summary() {
            ClassName = "summary";
            // With these defaults the SummaryDescriptionLocationAndUrl test expects the markup
            // <div class="summary">.
            HtmlTag = HtmlTextWriterTag.Div;
        }

        [Category("Event Parameter"), Description("Specifies the class of the element."), Browsable(true)]
        public string ClassName { get; set; }

        [Category("Event Parameter"), Description("Specifies the tag of the element."), Browsable(true)]
        public HtmlTextWriterTag HtmlTag { get; set; }

        [Category("Event Parameter"), Description("Specifies the text."), Browsable(true)]
        public string Value { get; set; }

    }
}
