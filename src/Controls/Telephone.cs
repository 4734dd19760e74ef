using System.ComponentModel;
using Microformats.Enums;

namespace Microformats.Controls {
    /// <summary>
    /// A telephone number, rendered with class "tel".
    /// </summary>
    public class Telephone : TeleCommunication {

        public Telephone() {
            ClassName = "tel";
        }

        [Category("TeleCommunication Parameter"), Description("Specifies the kind of telephone."), Browsable(true)]
        public TelephoneType Type { get; set; }

    }
}
