using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// The names of the card's owner.
    /// </summary>
    public class NameCollection : CardProperty {

        /// <summary>
        /// Starts with an empty list, so markup and code can add names to it.
        /// </summary>
        public NameCollection() {
            Names = new Collection<Name>();
        }

        [
        Category("Names Parameter"),
        Description("Specifies the names."),
        Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty)
        ]
        public Collection<Name> Names { get; set; }

    }
}
