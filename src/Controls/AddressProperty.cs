using System.ComponentModel;
using Microformats.Enums;

namespace Microformats.Controls {
    /// <summary>
    /// One part of an <see cref="Address"/>, such as the street or the locality.
    /// </summary>
    public class AddressProperty {

        [Category("Address Parameter"), Description("Specifies the part of the address."), Browsable(true)]
        public AddressElement Type { get; set; }

        [Category("Address Parameter"), Description("Specifies the text of the part."), Browsable(true)]
        public string Value { get; set; }

    }
}
