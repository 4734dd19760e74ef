namespace Microformats.Controls {
    /// <summary>
    /// The end of the event, rendered with class "dtend" after a " - ".
    /// </summary>
    public class EndDate : Date {

        public EndDate() {
            ClassName = "dtend";
        }

    }
}
