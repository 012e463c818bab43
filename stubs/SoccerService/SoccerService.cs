// Stand-in for the vendor's data service (Service1 on the vendor's server), which is also the licence
// authority: it serves SOAP on 127.0.0.1 at the port its command line gives and answers
// ClientDownloadFormatedDate and ClientDownloadString as Service1 calls them. As a licence server it
// always refuses, in the package format Download.DekodirajString reads. Start: mono SoccerService.exe PORT
using System;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace SoccerService
{
	class Program
	{
		const string Odbijeno = "<Error><?>Licence refused: this stand-in for the vendor's service is no licence server;<KrajDela>";

		static void Main(string[] args)
		{
			HttpListener slusalac = new HttpListener();
			slusalac.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
			slusalac.Start();
			Console.WriteLine("Service1 stand-in: http://127.0.0.1:" + args[0] + "/Service1.asmx");
			while (true)
			{
				HttpListenerContext veza = slusalac.GetContext();
				XmlDocument zahtev = new XmlDocument();
				zahtev.Load(veza.Request.InputStream);
				string metod = zahtev.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].FirstChild.LocalName;
				if (metod == "ClientDownloadFormatedDate" || metod == "ClientDownloadString")
				{
					byte[] odgovor = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
						+ "<" + metod + "Response xmlns=\"http://tempuri.org/\"><" + metod + "Result>" + SecurityElement.Escape(Odbijeno) + "</" + metod + "Result></" + metod + "Response>"
						+ "</soap:Body></soap:Envelope>");
					veza.Response.ContentType = "text/xml; charset=utf-8";
					veza.Response.OutputStream.Write(odgovor, 0, odgovor.Length);
				}
				else
					veza.Response.StatusCode = 404;
				veza.Response.Close();
			}
		}
	}
}
