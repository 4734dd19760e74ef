/*
 * Holds the settings of one company in a card: its name, unit, link, whether it is the formatted
 * name, and the class and tag of its element, plus its own addresses. It has no rendering code of
 * its own. The constructor sets a div of class org and an empty address list, so a company made in
 * markup or code can take addresses at once.
 */
using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// A company of the card's owner, with its unit and addresses.
    /// </summary>
    public class Company {

        /// <summary>
        /// Starts as a div of class "org" with no addresses.
        /// </summary>
        public Company() {
            ClassName = "org";
            HtmlTag = HtmlTextWriterTag.Div;
            // Creating the list here lets callers add to AddressCollection.Addresses straight
            // away, as the Companies test does, with no null check.
            AddressCollection = new CardAddresses();
        }

        [Category("Companies Parameter"), Description("Specifies the name of the company."), Browsable(true)]
        public string Name { get; set; }

        [Category("Companies Parameter"), Description("Specifies the unit within the company."), Browsable(true)]
        public string Unit { get; set; }

        [Category("Companies Parameter"), Description("Specifies the link of the company."), Browsable(true)]
        public string Url { get; set; }

        /// <summary>
        /// The Companies test expects a preferred company with a Url to put url fn org on its link.
        /// </summary>
        [Category("Companies Parameter"), Description("Marks the company as the formatted name (fn)."), Browsable(true)]
        public bool PreferredName { get; set; }

        [Category("Companies Parameter"), Description("Specifies the class of the company element."), Browsable(true)]
        public string ClassName { get; set; }

        [Category("Companies Parameter"), Description("Specifies the tag of the company element."), Browsable(true)]
        public HtmlTextWriterTag HtmlTag { get; set; }

        [
        Category("Companies Parameter"),
        Description("Specifies the addresses of the company."),
        Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty)
        ]
        public CardAddresses AddressCollection { get; set; }

    }
}
