using System.ComponentModel;
using System.Globalization;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// A geo coordinate in decimal degrees; <see cref="Latitude"/> and <see cref="Longitude"/> set its class.
    /// </summary>
    public abstract class Coordinate {

        [Category("Geo Parameter"), Description("Specifies the class of the element."), Browsable(true)]
        public string ClassName { get; set; }

        [Category("Geo Parameter"), Description("Specifies the coordinate in decimal degrees."), Browsable(true)]
        public decimal Value { get; set; }

        /// <summary>
        /// Writes a span of the class holding the value, with a decimal point whatever the culture.
        /// </summary>
        /// <param name="writer">The output writer.</param>
        public void Render(ref HtmlTextWriter writer) {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, ClassName);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.Write(Value.ToString(CultureInfo.InvariantCulture));
            writer.RenderEndTag();
        }

    }
}
