/*
 * Checks the markup hCard writes for each kind of CardProperty: names, phones, e-mail and mailer,
 * companies, addresses, geo and instant messaging. Render puts the given properties into a new
 * card and flattens its markup with Tests.Render.Markup, so assertions match single fragments of
 * one string with no line breaks or tabs. Because the tests use Contains, they fix the markup of
 * each entry but not the order of the entries. HomeAddress builds the same typed two-part address
 * for the Companies and Addresses tests.
 */
using System.Globalization;
using System.Threading;
using Microformats.Controls;
using Microformats.Enums;
using Xunit;

namespace Microformats.Tests {
    public class hCardTests {

        /// <summary>
        /// Each call builds a fresh hCard, so no properties carry over from one test to the next.
        /// </summary>
        static string Render(params CardProperty[] properties) {
            hCard card = new hCard();
            foreach (CardProperty property in properties) card.Properties.Add(property);
            return Tests.Render.Markup(card);
        }

        /// <summary>
        /// Address looks up home in its type table and writes a type span first, then the parts in
        /// the order they were added: street, then country.
        /// </summary>
        static Address HomeAddress() {
            Address address = new Address { Type = AddressTypes.Home };
            address.AddressPropertyCollection.Add(new AddressProperty { Type = AddressElement.StreetAddress, Value = "1 Main St" });
            address.AddressPropertyCollection.Add(new AddressProperty { Type = AddressElement.CountryName, Value = "Norway" });
            return address;
        }

        [Fact]
        public void Names() {
            // Being preferred and having a Url, this name is expected as a link whose class joins
            // url, fn and the default n, inside a plain div.
            Name linked = new Name { PreferredName = true, Url = "http://example.org/" };
            linked.NamePropertyCollection.Add(new NameProperty { Type = NameTypes.GivenName, Value = "Ann" });
            // SortString is expected to add sort-string after the part's own class, giving
            // family-name sort-string.
            linked.NamePropertyCollection.Add(new NameProperty { Type = NameTypes.FamilyName, Value = "Lee", SortString = true });
            // A name left at its defaults, with no Url and not preferred, is expected as a div of
            // class n.
            Name plain = new Name();
            plain.NamePropertyCollection.Add(new NameProperty { Type = NameTypes.HonorificPrefix, Value = "Dr" });
            NameCollection names = new NameCollection();
            names.Names.Add(linked);
            names.Names.Add(plain);

            string html = Render(names);

            Assert.StartsWith("<div class=\"vcard\">", html);
            Assert.Contains("<div><a class=\"url fn n\" href=\"http://example.org/\">", html);
            Assert.Contains("<span class=\"given-name\">Ann</span>", html);
            Assert.Contains("<span class=\"family-name sort-string\">Lee</span>", html);
            Assert.Contains("<div class=\"n\">", html);
            Assert.Contains("<span class=\"honorific-prefix\">Dr</span>", html);
        }

        [Fact]
        public void PhonesEmailAndMailer() {
            TeleCommunicationCollection teles = new TeleCommunicationCollection();
            // Preferred adds pref to the tel class; the type is expected in a type span, then ":
            // ", then the number in a value span.
            teles.TeleCommunications.Add(new Telephone { Type = TelephoneType.Work, Preferred = true, Value = "+1 555 0100" });
            // With Type left unset, the test expects voice as the type of this telephone.
            teles.TeleCommunications.Add(new Telephone { Value = "+1 555 0101" });
            teles.TeleCommunications.Add(new Email { Type = EmailType.Internet, Value = "ann@example.org" });
            // An e-mail with no Type is expected to write no type span, only its mailto link,
            // unlike the unset telephone above.
            teles.TeleCommunications.Add(new Email { Value = "lee@example.org" });
            // A mailer is expected to write its text alone in a div of class mailer, with no link
            // or type.
            teles.TeleCommunications.Add(new Mailer { Value = "PigeonMail 2.1" });

            string html = Render(teles);

            Assert.Contains("<div class=\"tel pref\"><span class=\"type\">work</span>: <span class=\"value\">+1 555 0100</span></div>", html);
            Assert.Contains("<div class=\"tel\"><span class=\"type\">voice</span>: <span class=\"value\">+1 555 0101</span></div>", html);
            Assert.Contains("<div class=\"email\"><span class=\"type\">internet</span>: <a class=\"value\" href=\"mailto:ann@example.org\">ann@example.org</a></div>", html);
            Assert.Contains("<div class=\"email\"><a class=\"value\" href=\"mailto:lee@example.org\">lee@example.org</a></div>", html);
            Assert.Contains("<div class=\"mailer\">PigeonMail 2.1</div>", html);
        }

        [Fact]
        public void Companies() {
            // With Name, Unit, Url and PreferredName all set, the name and unit are expected
            // inside one link of class url fn org, with the address written after that link.
            Company linked = new Company { Name = "Acme", Unit = "Research", Url = "http://acme.example/", PreferredName = true };
            linked.AddressCollection.Addresses.Add(HomeAddress());
            CompanyCollection companies = new CompanyCollection();
            companies.Companies.Add(linked);
            companies.Companies.Add(new Company { Name = "Beta" });

            string html = Render(companies);

            Assert.Contains("<a class=\"url fn org\" href=\"http://acme.example/\">", html);
            // The name and the unit are expected to be separated by ", ".
            Assert.Contains("<div class=\"organization-name\">Acme</div>, ", html);
            Assert.Contains("<div class=\"organization-unit\">Research</div>", html);
            // The text before the first adr element must already hold the closing a tag, so the
            // address lies outside the link; if no adr were written, IndexOf would give -1 and
            // Substring would throw, which also fails the test.
            Assert.Contains("</a>", html.Substring(0, html.IndexOf("class=\"adr\"")));
            // A company with only a Name is expected in the default div of class org, holding the
            // name directly.
            Assert.Contains("<div class=\"org\">Beta</div>", html);
        }

        [Fact]
        public void Addresses() {
            CardAddresses addresses = new CardAddresses();
            addresses.Addresses.Add(HomeAddress());
            // An address left at type None is expected to write no type span, so its adr div holds
            // only the postal code.
            Address untyped = new Address();
            untyped.AddressPropertyCollection.Add(new AddressProperty { Type = AddressElement.PostalCode, Value = "0150" });
            addresses.Addresses.Add(untyped);

            string html = Render(addresses);

            Assert.Contains("<div class=\"adr\"><span class=\"type\">home</span><span class=\"street-address\">1 Main St</span>"
                + "<span class=\"country-name\">Norway</span></div>", html);
            Assert.Contains("<div class=\"adr\"><span class=\"postal-code\">0150</span></div>", html);
        }

        [Fact]
        public void GeoWritesADecimalPointInEveryCulture() {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German culture writes a decimal comma; the expected points show that the coordinates
            // are written with the invariant culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try {
                CardGeo geo = new CardGeo();
                geo.Latitude.Value = 37.386013m;
                // The negative longitude is expected to keep its minus sign and all six decimal
                // places.
                geo.Longitude.Value = -122.082932m;

                string html = Render(geo);

                Assert.Contains("<div class=\"geo\"><span class=\"latitude\">37.386013</span><span class=\"longitude\">-122.082932</span></div>", html);
            }
            finally {
                // Restoring in finally keeps the German culture from reaching later tests even if
                // the assertion fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void InstantMessaging() {
            MessagingCollection messaging = new MessagingCollection();
            // The ICQ number is expected in the query string of the link, and the & before action
            // is expected encoded as &amp;.
            messaging.Messagings.Add(new ICQ { ICQNumber = "12345678" });

            string html = Render(messaging);

            Assert.Contains("<a class=\"url\" type=\"application/x-icq\" href=\"http://www.icq.com/people/cmd.php?uin=12345678&amp;action=message\">ICQ</a>", html);
        }
    }
}
