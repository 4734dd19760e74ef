using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// The companies the card's owner belongs to.
    /// </summary>
    public class CompanyCollection : CardProperty {

        /// <summary>
        /// Starts with an empty list, so markup and code can add companies to it.
        /// </summary>
        public CompanyCollection() {
            Companies = new Collection<Company>();
        }

        [
        Category("Companies Parameter"),
        Description("Specifies the companies."),
        Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty)
        ]
        public Collection<Company> Companies { get; set; }

    }
}
