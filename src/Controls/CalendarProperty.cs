namespace Microformats.Controls {
    /// <summary>
    /// Base of every item of <see cref="hCalendar.Properties"/>; hCalendar picks the rendering by the item's type.
    /// </summary>
    public abstract class CalendarProperty {
    }
}
