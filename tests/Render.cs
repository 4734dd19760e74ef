using System.IO;
using System.Web.UI;

namespace Microformats.Tests {
    static class Render {
        // Renders the control as a page does, into a string without the writer's line breaks and indents.
        public static string Markup(Control control) {
            StringWriter text = new StringWriter();
            control.RenderControl(new HtmlTextWriter(text));
            return text.ToString().Replace("\r", "").Replace("\n", "").Replace("\t", "");
        }
    }
}
