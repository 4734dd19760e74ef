/*
 * Card property that holds a list of postal addresses given as inner markup; the hCard control
 * renders each address by calling that address's own Render method.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    public class CardAddresses : CardProperty {

        public CardAddresses() {
            // Starts as an empty list, so a card with no address markup renders nothing here
            // instead of failing.
            Addresses = new Collection<Address>();
        }
        
        [
        Category("Companies Parameter"),
        Description("Specifies the addresses."),
        Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty)
        ]
        public Collection<Address> Addresses { get; set; }

    }
}
