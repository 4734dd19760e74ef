// Stands in for a web server: it runs one page of this site through ASP.NET and prints the response.
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace Microformats.Example {
    public class Host : MarshalByRefObject {

        // The site is the folder above bin/, where this program sits; the page is the first argument.
        public static void Main(string[] args) {
            string site = Path.GetDirectoryName(Path.GetDirectoryName(typeof(Host).Assembly.Location));
            Host host = (Host) ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);
            Console.Write(host.Process(args.Length > 0 ? args[0] : "Default.aspx"));
        }

        // Runs in the site's application domain.
        public string Process(string page) {
            StringWriter response = new StringWriter();
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", response));
            return response.ToString();
        }
    }
}
