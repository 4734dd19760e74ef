using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls {
    /// <summary>
    /// The dates of the event, such as its start and its end.
    /// </summary>
    public class DateCollection : CalendarProperty {

        /// <summary>
        /// Starts with an empty list, so markup and code can add dates to it.
        /// </summary>
        public DateCollection() {
            Dates = new Collection<Date>();
        }

        [
        Category("Event Parameter"),
        Description("Specifies the dates."),
        Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty)
        ]
        public Collection<Date> Dates { get; set; }

    }
}
