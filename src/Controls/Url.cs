using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// The link of the event, written as both href and text, rendered with class "url".
    /// </summary>
    public class Url : CalendarProperty {

        public Url() {
            ClassName = "url";
            HtmlTag = HtmlTextWriterTag.A;
        }

        [Category("Event Parameter"), Description("Specifies the class of the element."), Browsable(true)]
        public string ClassName { get; set; }

        [Category("Event Parameter"), Description("Specifies the tag of the element."), Browsable(true)]
        public HtmlTextWriterTag HtmlTag { get; set; }

        [Category("Event Parameter"), Description("Specifies the address."), Browsable(true)]
        public string Value { get; set; }

    }
}
