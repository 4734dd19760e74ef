using System.ComponentModel;
using Microformats.Enums;

namespace Microformats.Controls {
    /// <summary>
    /// An e-mail address, rendered with class "email" and a mailto link.
    /// </summary>
    public class Email : TeleCommunication {

        public Email() {
            ClassName = "email";
        }

        [Category("TeleCommunication Parameter"), Description("Specifies the kind of e-mail; None writes no type."), Browsable(true)]
        public EmailType Type { get; set; }

    }
}
