using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// The position of the card's owner, rendered as an element of class "geo".
    /// </summary>
    public class CardGeo : CardProperty {

        /// <summary>
        /// Starts with both coordinates, so markup and code can set their values.
        /// </summary>
        public CardGeo() {
            Latitude = new Latitude();
            Longitude = new Longitude();
        }

        [
        Category("Geo Parameter"),
        Description("Specifies the latitude."),
        Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty)
        ]
        public Latitude Latitude { get; set; }

        [
        Category("Geo Parameter"),
        Description("Specifies the longitude."),
        Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty)
        ]
        public Longitude Longitude { get; set; }

        /// <summary>
        /// Writes the geo element holding the latitude, then the longitude.
        /// </summary>
        /// <param name="writer">The output writer.</param>
        public void Render(ref HtmlTextWriter writer) {
            writer.WriteLine();
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "geo");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            Latitude.Render(ref writer);
            writer.WriteLine();
            Longitude.Render(ref writer);
            writer.RenderEndTag();
        }

    }
}
