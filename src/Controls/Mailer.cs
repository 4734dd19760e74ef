namespace Microformats.Controls {
    /// <summary>
    /// The mail software of the card's owner, rendered with class "mailer".
    /// </summary>
    public class Mailer : TeleCommunication {

        public Mailer() {
            ClassName = "mailer";
        }

    }
}
