using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// Latitude component of the <see cref="Coordinate"/>.
    /// </summary>
    public class Latitude : Coordinate {
        
        /// <summary>
        /// Public constructor.
        /// </summary>
        public Latitude() {
            // Class name that marks this value as the latitude part of a location entry.
            ClassName = "latitude";
        }

    }
}
