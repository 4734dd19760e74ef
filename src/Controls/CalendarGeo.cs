using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// The position of the event; it keeps its coordinates in a <see cref="CardGeo"/> and renders as one.
    /// </summary>
    public class CalendarGeo : CalendarProperty {

        private readonly CardGeo geo = new CardGeo();

        [Category("Geo Parameter"), Description("Specifies the latitude."), Browsable(true), PersistenceMode(PersistenceMode.InnerProperty)]
        public Latitude Latitude {
            get { return geo.Latitude; }
            set { geo.Latitude = value; }
        }

        [Category("Geo Parameter"), Description("Specifies the longitude."), Browsable(true), PersistenceMode(PersistenceMode.InnerProperty)]
        public Longitude Longitude {
            get { return geo.Longitude; }
            set { geo.Longitude = value; }
        }

        /// <summary>
        /// Writes the geo element holding the latitude, then the longitude.
        /// </summary>
        /// <param name="writer">The output writer.</param>
        public void Render(ref HtmlTextWriter writer) {
            geo.Render(ref writer);
        }

    }
}
