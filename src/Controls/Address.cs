using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;
using Microformats.Enums;

namespace Microformats.Controls {
    /// <summary>
    /// A postal address, rendered as an element of class "adr" holding its type and its parts in their order.
    /// </summary>
    public class Address {

        // The vCard words of AddressTypes, in the enum's order; None has none.
        private static readonly string[] TypeNames = { null, "work", "home", "pref", "postal", "parcel", "dom", "intl" };

        // The hCard classes of AddressElement, in the enum's order.
        private static readonly string[] ElementClasses = {
            "post-office-box", "street-address", "extended-address", "region", "locality", "postal-code", "country-name"
        };

        /// <summary>
        /// Starts with no parts, so markup and code can add them.
        /// </summary>
        public Address() {
            AddressPropertyCollection = new Collection<AddressProperty>();
        }

        [Category("Address Parameter"), Description("Specifies the kind of address; None writes no type."), Browsable(true)]
        public AddressTypes Type { get; set; }

        [
        Category("Address Parameter"),
        Description("Specifies the parts of the address."),
        Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty)
        ]
        public Collection<AddressProperty> AddressPropertyCollection { get; set; }

        /// <summary>
        /// Writes the address: its type span when a type is given, then a span for each part.
        /// </summary>
        /// <param name="writer">The output writer.</param>
        public void Render(ref HtmlTextWriter writer) {
            writer.WriteLine();
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "adr");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            if (Type != AddressTypes.None) {
                RenderPart(writer, "type", TypeNames[(int) Type]);
            }
            foreach (AddressProperty part in AddressPropertyCollection) {
                RenderPart(writer, ElementClasses[(int) part.Type], part.Value);
            }
            writer.RenderEndTag();
        }

        private static void RenderPart(HtmlTextWriter writer, string className, string value) {
            writer.WriteLine();
            writer.AddAttribute(HtmlTextWriterAttribute.Class, className);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.Write(value);
            writer.RenderEndTag();
        }

    }
}
