/*
 * Checks the markup hCalendar writes for each kind of CalendarProperty. Render adds the given
 * properties to a new calendar and flattens its markup, so each test compares against one string
 * inside the vevent div. The two tests that change the thread's culture restore it in finally, so
 * later tests on the same thread keep the culture they started with.
 */
using System;
using System.Globalization;
using System.Threading;
using Microformats.Controls;
using Xunit;

namespace Microformats.Tests {
    public class hCalendarTests {

        static string Render(params CalendarProperty[] properties) {
            hCalendar calendar = new hCalendar();
            foreach (CalendarProperty property in properties) calendar.Properties.Add(property);
            return Tests.Render.Markup(calendar);
        }

        [Fact]
        public void SummaryDescriptionLocationAndUrl() {
            string html = Render(
                new Summary { Value = "Launch" },
                new Description { Value = "The new site goes live." },
                new Location { Value = "Oslo" },
                new Url { Value = "http://example.org/launch" });

            Assert.Equal("<div class=\"vevent\"><div class=\"summary\">Launch</div><div class=\"description\">The new site goes live.</div>"
                + "<div class=\"location\">Oslo</div><a class=\"url\" href=\"http://example.org/launch\">http://example.org/launch</a></div>", html);
        }

        [Fact]
        public void DatesHaveIsoTitlesInEveryCulture() {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Thai culture uses the Buddhist calendar by default, so a culture-bound title would
            // show a different year; the expected 2008 titles show that the title is built with
            // the invariant culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
            try {
                DateCollection dates = new DateCollection();
                dates.Dates.Add(new Date { DateTime = new DateTime(2008, 3, 5, 9, 30, 0), Format = "{0:HH:mm}" });
                // Only the end date sets a tag, to Span; the start date keeps its default tag and
                // is expected as abbr.
                dates.Dates.Add(new EndDate { DateTime = new DateTime(2008, 3, 7, 17, 0, 0), Format = "{0:HH:mm}", HtmlTag = Enums.HtmlTag.Span });

                string html = Render(dates);

                // A " - " is expected between the start element and the end element.
                Assert.Equal("<div class=\"vevent\"><abbr class=\"dtstart\" title=\"2008-03-05T09:30:00\">09:30</abbr> - "
                    + "<span class=\"dtend\" title=\"2008-03-07T17:00:00\">17:00</span></div>", html);
            }
            finally {
                // Restoring in finally keeps the Thai culture from reaching later tests even if
                // the assertion fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void DateWithoutFormatShowsMonthDayYear() {
            DateCollection dates = new DateCollection();
            dates.Dates.Add(new Date { DateTime = new DateTime(2008, 3, 5) });

            // With no Format the shown text is expected to be the date alone, 3/5/2008, while the
            // title still carries midnight as T00:00:00.
            Assert.Contains("<abbr class=\"dtstart\" title=\"2008-03-05T00:00:00\">3/5/2008</abbr>", Render(dates));
        }

        [Fact]
        public void Geo() {
            CalendarGeo geo = new CalendarGeo();
            // CalendarGeo passes these coordinates to its inner CardGeo, so they are the values
            // the geo element shows.
            geo.Latitude.Value = 59.91m;
            geo.Longitude.Value = 10.75m;

            Assert.Equal("<div class=\"vevent\"><div class=\"geo\"><span class=\"latitude\">59.91</span><span class=\"longitude\">10.75</span></div></div>", Render(geo));
        }
    }
}
