using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// Base of the instant messaging services, such as <see cref="ICQ"/>; each writes its own link.
    /// </summary>
    public abstract class Messaging {

        /// <summary>
        /// Writes the service's markup.
        /// </summary>
        /// <param name="writer">The output writer.</param>
        public abstract void Render(ref HtmlTextWriter writer);

    }
}
