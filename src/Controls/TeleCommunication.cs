using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// Base of the ways to reach the card's owner: <see cref="Telephone"/>, <see cref="Email"/> and <see cref="Mailer"/>.
    /// </summary>
    public abstract class TeleCommunication {

        /// <summary>
        /// Starts as a div; each kind sets its class.
        /// </summary>
        protected TeleCommunication() {
            HtmlTag = HtmlTextWriterTag.Div;
        }

        [Category("TeleCommunication Parameter"), Description("Specifies the class of the element."), Browsable(true)]
        public string ClassName { get; set; }

        [Category("TeleCommunication Parameter"), Description("Marks the entry as preferred (pref)."), Browsable(true)]
        public bool Preferred { get; set; }

        [Category("TeleCommunication Parameter"), Description("Specifies the tag of the element."), Browsable(true)]
        public HtmlTextWriterTag HtmlTag { get; set; }

        [Category("TeleCommunication Parameter"), Description("Specifies the number or address."), Browsable(true)]
        public string Value { get; set; }

    }
}
