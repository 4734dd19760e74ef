using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// One name of the card's owner, made of its <see cref="NameProperty"/> parts.
    /// </summary>
    public class Name {

        /// <summary>
        /// Starts as a div of class "n", so a preferred name renders "fn n".
        /// </summary>
        public Name() {
            ClassName = "n";
            HtmlTag = HtmlTextWriterTag.Div;
            NamePropertyCollection = new NamePropertyCollection();
        }

        [Category("Name Parameter"), Description("Marks the name as the formatted name (fn)."), Browsable(true)]
        public bool PreferredName { get; set; }

        [Category("Name Parameter"), Description("Specifies the class of the name element."), Browsable(true)]
        public string ClassName { get; set; }

        [Category("Name Parameter"), Description("Specifies the link of the name."), Browsable(true)]
        public string Url { get; set; }

        [Category("Name Parameter"), Description("Specifies the tag of the name element."), Browsable(true)]
        public HtmlTextWriterTag HtmlTag { get; set; }

        [
        Category("Name Parameter"),
        Description("Specifies the parts of the name."),
        Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty)
        ]
        public NamePropertyCollection NamePropertyCollection { get; set; }

    }
}
