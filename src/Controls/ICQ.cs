/*
 * Messaging entry that renders an ICQ contact as a single anchor with class url and type
 * application/x-icq, pointing at a message link built from ICQNumber and showing the text ICQ.
 */
using System;
using System.Web.UI;

namespace Microformats.Controls {
    public class ICQ : Messaging {
        private string _icqNumber;
        public string ICQNumber {
            get { return _icqNumber; }
            set { _icqNumber = value; } 
        }

        public override void Render(ref HtmlTextWriter writer) {
            // Attributes are queued first because the writer attaches them to the next begin tag,
            // here the anchor.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "url");
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "application/x-icq");
            // For example, number 12345 gives uin=12345&action=message; a null number leaves uin
            // empty.
            writer.AddAttribute(HtmlTextWriterAttribute.Href, String.Format("http://www.icq.com/people/cmd.php?uin={0}&action=message", ICQNumber));
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.Write("ICQ");
            writer.RenderEndTag();
        }
    }
}
