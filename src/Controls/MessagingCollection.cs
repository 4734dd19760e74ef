using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// The instant messaging services of the card's owner.
    /// </summary>
    public class MessagingCollection : CardProperty {

        /// <summary>
        /// Starts with an empty list, so markup and code can add services to it.
        /// </summary>
        public MessagingCollection() {
            Messagings = new Collection<Messaging>();
        }

        [
        Category("Messaging Parameter"),
        Description("Specifies the messaging services."),
        Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty)
        ]
        public Collection<Messaging> Messagings { get; set; }

        /// <summary>
        /// Renders each service in turn.
        /// </summary>
        /// <param name="writer">The output writer.</param>
        public void Render(ref HtmlTextWriter writer) {
            foreach (Messaging item in Messagings) {
                writer.WriteLine();
                item.Render(ref writer);
            }
        }

    }
}
