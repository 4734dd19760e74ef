using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// Where the event takes place, rendered as an element of class "location".
    /// </summary>
    public class Location : CalendarProperty {

        [Category("Event Parameter"), Description("Specifies the place."), Browsable(true)]
        public string Value { get; set; }

        /// <summary>
        /// Writes the location element holding the value.
        /// </summary>
        /// <param name="writer">The output writer.</param>
        public void Render(ref HtmlTextWriter writer) {
            writer.WriteLine();
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "location");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.Write(Value);
            writer.RenderEndTag();
        }

    }
}
